/*
 * Keeps a string-to-string cookie table in memory and mirrors it to an XML file written by
 * DataContractSerializer. The constructor loads the file once, and every write or delete then
 * rewrites the whole file through SaveCk. The protected pair stores values as Base64 text of
 * Windows DPAPI ciphertext bound to the current user.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;

using BBCore;

namespace BBDown
{
    /// <summary>
    /// Cookie操作类
    /// </summary>
    public class CookieHelper
    {
        public PcCookie CookieStore = new PcCookie();

        string ckfile = string.Empty;
        public CookieHelper(string path) {
            ckfile = path;
            if (System.IO.File.Exists(path)) {

                DataContractSerializer formatter = new DataContractSerializer(typeof(PcCookie));
                Stream stream = new FileStream(ckfile, FileMode.Open, FileAccess.Read, FileShare.Read);
                try
                {
                    // A file that fails to deserialize leaves the empty store, and the next save
                    // overwrites it. Errors from opening the file happen before the try and escape
                    // the constructor.
                    CookieStore = (PcCookie)formatter.ReadObject(stream);
                }
                catch (SerializationException)
                {
                }
                finally
                {
                    stream.Close();
                }
            }
        }

        #region Cookie操作
        /// <summary>
        /// 写Cookie
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="value">值</param>
        public void SetCookie(string key, string value)
        {
            // Inserts or overwrites, so a repeated key keeps only the latest value.
            if (CookieStore.Cookies.ContainsKey(key))
            {
                CookieStore.Cookies[key] = value;
            }
            else {
                CookieStore.Cookies.Add(key, value);
            }
            SaveCk();
        }
        /// <summary>
        /// 读Cookie
        /// </summary>
        /// <param name="key">键</param>
        /// <returns>值</returns>
        public string GetCookie(string key)
        {
            if (CookieStore.Cookies.ContainsKey(key))
            {
                return CookieStore.Cookies[key];
            }
            // A missing key and a stored empty value both read as an empty string.
            return string.Empty;
        }
        /// <summary>
        /// 删除Cookie
        /// </summary>
        public void DelCookie(string key)
        {
            // Removing a missing key is not an error, and the file is still rewritten.
            CookieStore.Cookies.Remove(key);
            SaveCk();
        }

        /// <summary>
        /// 写Cookie，值按当前用户加密后保存
        /// </summary>
        public void SetProtectedCookie(string key, string value)
        {
            SetCookie(key, Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser)));
        }
        /// <summary>
        /// 读加密的Cookie，旧的未加密值原样返回
        /// </summary>
        public string GetProtectedCookie(string key)
        {
            string value = GetCookie(key);
            try
            {
                // Reverses SetProtectedCookie: Base64 decode, then DPAPI unprotect for the same
                // user, then UTF-8 decode. Text that is not Base64 raises FormatException, and
                // Base64 that is not this user's ciphertext raises CryptographicException. Both
                // cases return the stored text unchanged, which keeps older plain values readable.
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser));
            }
            catch (FormatException)
            {
                return value;
            }
            catch (CryptographicException)
            {
                return value;
            }
        }

        public void SaveCk() {
            DataContractSerializer formatter = new DataContractSerializer(typeof(PcCookie));
            // FileMode.Create truncates the existing file, so each save replaces its contents with
            // the current store.
            Stream stream = new FileStream(ckfile, FileMode.Create, FileAccess.Write, FileShare.None);
            formatter.WriteObject(stream, CookieStore);
            stream.Close();
        }

        #endregion
    }

    [Serializable]
    public class PcCookie {

        public Dictionary<string, string> Cookies;


        public PcCookie() {
            Cookies = new Dictionary<string, string>();
        }
    }


}
