/*
 * Static helpers for the forms. Two of them read the cached save folder and signed-in user, and
 * fall back to the "User" record in the local "data.dat" table when the cache is empty. Other
 * helpers pick a default download folder on a removable drive, read an embedded HTML page, look
 * for a link in a ListView, and move points on the cached user. Cache access goes through
 * CacheFactory.Cache() with string keys, and each write sets a one-day expiry. UpdateJF relies on
 * GetCatchBBUser, so an empty user cache can also lead to a login command being sent.
 */
using BBCore.Cache;
using BBCore.Json;
using BBCore.Model;
using BBCore.Model.TongXin;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using SuperSocket.ClientEngine;
using SuperSocket.ProtoBase;

namespace BBZXTool.Common
{
    public class FrmHelper
    {
        /// <summary>
        /// Checks the cache first; on a miss it takes SaveFolder from the stored user and caches it
        /// for one day. It returns null or empty when neither source has a folder.
        /// </summary>
        public static string GetCatchSaveFolder()
        {
            string saveFolder = CacheFactory.Cache().GetCache<string>("Cache_SaveFolder");
            if (string.IsNullOrEmpty(saveFolder))
            {
                HandlerLoginService hls = new HandlerLoginService();
                Hashtable htDat = hls.LoadDat("data.dat");
                if (htDat != null)
                {
                    LocalUserModel localUser = (LocalUserModel)htDat["User"];
                    if (localUser != null)
                    {
                        if (!string.IsNullOrEmpty(localUser.SaveFolder))
                        {
                            saveFolder = localUser.SaveFolder;
                            // WriteCache takes the value first, then the key, then the expiry
                            // time.
                            CacheFactory.Cache().WriteCache(localUser.SaveFolder, "Cache_SaveFolder", DateTime.Now.AddDays(1));
                        }
                    }
                }
            }
            return saveFolder;
        }

        /// <summary>
        /// Returns whatever the cache held on entry. When that was null, the method sends a login
        /// with the stored credentials but still returns null, because BBUser is not reassigned;
        /// the reply arrives later through the connection's "RetLogin" dispatch.
        /// </summary>
        public static UserModel GetCatchBBUser(HandlerConnect conn)
        {
            UserModel BBUser = CacheFactory.Cache().GetCache<UserModel>("Cache_BBUser");
            if (BBUser == null)
            {
                HandlerLoginService hls = new HandlerLoginService();
                Hashtable htDat = hls.LoadDat("data.dat");
                if (htDat != null)
                {
                    LocalUserModel localUser = (LocalUserModel)htDat["User"];
                    if (localUser != null)
                    {
                        hls.LoginBB(conn, localUser.Username, localUser.Password);
                    }
                }
            }
            return BBUser;
        }

        /// <summary>
        /// Returns the cached container, or null when nothing is stored under the key.
        /// </summary>
        public static CookieContainer GetCatchCookieNiPic()
        {
            CookieContainer CookieNiPic = CacheFactory.Cache().GetCache<CookieContainer>("Cache_CookieNiPic");
            if (CookieNiPic == null)
            {

            }
            return CookieNiPic;
        }

        /// <summary>
        /// Returns the cached container, or null when nothing is stored under the key.
        /// </summary>
        public static CookieContainer GetCatchCookieOOOPic()
        {
            CookieContainer CookieOOOPic = CacheFactory.Cache().GetCache<CookieContainer>("Cache_CookieOOOPic");
            if (CookieOOOPic == null)
            {

            }
            return CookieOOOPic;
        }

        /// <summary>
        /// Each matching device ID overwrites the result, so the last ID that contains D, E or F
        /// (in either case, anywhere in the string, checked in that order per ID) wins. For
        /// example, ["E:", "F:"] gives "F:\\TTDown". The result is "" when the list is null or
        /// empty, or when no ID matches.
        /// </summary>
        public static string GetDefaultDiskPath()
        {
            string defaultdiskpath = "";
            List<string> diskpath = BBCore.Utils.GetRemovableDeviceID();
            if (diskpath != null && diskpath.Count > 0)
            {
                foreach (string dp in diskpath)
                {
                    if (dp.IndexOf("D") >= 0 || dp.IndexOf("d") >= 0)
                    {
                        defaultdiskpath = "D:\\TTDown";
                    }
                    else if (dp.IndexOf("E") >= 0 || dp.IndexOf("e") >= 0)
                    {
                        defaultdiskpath = "E:\\TTDown";
                    }
                    else if (dp.IndexOf("F") >= 0 || dp.IndexOf("f") >= 0)
                    {
                        defaultdiskpath = "F:\\TTDown";
                    }
                }
            }
            return defaultdiskpath;
        }

        public static string GetChatCon()
        {
            // GetManifestResourceStream returns null when no resource has this exact name, and the
            // Length access below then throws.
            Stream webStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("BBZXV2.WebPage.char.html");
            byte[] by_page = new byte[webStream.Length];
            webStream.Read(by_page, 0, (int)webStream.Length);
            webStream.Close();
            // The whole resource is read into one buffer and decoded as UTF-8.
            UTF8Encoding d = new UTF8Encoding();
            string s = d.GetString(by_page);
            return s;
        }

        /// <summary>
        /// Compares each item's Text (its first column) by exact, case-sensitive equality and stops
        /// at the first match.
        /// </summary>
        public static Boolean CheckExist(ListView list, String sclink)
        {
            Boolean exist = false;
            foreach (ListViewItem item in list.Items)
            {
                if (item.Text == sclink)
                {
                    exist = true;
                    break;
                }
            }
            return exist;
        }

        /// <summary>
        /// Moves kjifen from the balance BKYu to the used total BKUse and returns the new balance
        /// truncated toward zero. For example, BKUse 10, BKYu 50.7 and kjifen 5 give BKUse 15, BKYu
        /// 45.7 and a return of 45. The entry is removed and written again so it gets a new one-day
        /// expiry. The method returns 0 when no user is cached.
        /// </summary>
        public static int UpdateJF(double kjifen, HandlerConnect conn)
        {
            UserModel BBUser = FrmHelper.GetCatchBBUser(conn);
            if (BBUser != null)
            {
                CacheFactory.Cache().RemoveCache("Cache_BBUser");
                BBUser.BKUse = BBUser.BKUse + kjifen;
                BBUser.BKYu = BBUser.BKYu - kjifen;
                CacheFactory.Cache().WriteCache(BBUser, "Cache_BBUser", DateTime.Now.AddDays(1));
                return (int)(BBUser.BKYu);
            }
            else
                return 0;
        }
    }
}
