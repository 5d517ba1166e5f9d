using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace BBCore
{
    /// <summary>
    /// 常用方法
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// 生成 length 位随机数字
        /// </summary>
        /// <param name="sleep">是否先稍等，避免连续调用时用到相同的时间种子</param>
        public static string Number(int length, bool sleep)
        {
            if (sleep)
            {
                Thread.Sleep(3);
            }
            Random random = new Random();
            StringBuilder sb = new StringBuilder();
            // Each character is a digit from 0 to 9. A length of 0 or less returns "".
            for (int i = 0; i < length; i++)
            {
                sb.Append(random.Next(10));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 本机磁盘根目录（Windows 为固定磁盘如 "D:"；Linux/Mono 下为用户主目录）
        /// </summary>
        public static List<string> GetRemovableDeviceID()
        {
            List<string> list = new List<string>();
            // A '/' separator means a Unix-like system. Only the home directory is returned, no
            // drives.
            if (Path.DirectorySeparatorChar == '/')
            {
                list.Add(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
                return list;
            }
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // Only fixed drives that are ready. Removable, network and CD drives are left out.
                if (drive.DriveType == DriveType.Fixed && drive.IsReady)
                {
                    // "C:\" becomes "C:".
                    list.Add(drive.Name.TrimEnd('\\'));
                }
            }
            return list;
        }

        /// <summary>
        /// 是否 http/https 网址
        /// </summary>
        public static bool IsURL(string str)
        {
            Uri uri;
            // The text is trimmed before parsing. Relative addresses and non-http schemes such as
            // ftp or file return false.
            return !string.IsNullOrEmpty(str)
                && Uri.TryCreate(str.Trim(), UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                && uri.Host.Length > 0;
        }

        /// <summary>
        /// 文件大小文字，如 1.5 KB
        /// </summary>
        public static string HumanReadableFilesize(long size)
        {
            string[] units = { "B", "KB", "MB", "GB", "TB" };
            double len = size;
            int unit = 0;
            // Example: 1536 gives "1.5 KB", and 1023 stays "1023 B". Negative sizes stay in B.
            // ToString uses the current culture's decimal separator.
            while (len >= 1024 && unit < units.Length - 1)
            {
                len /= 1024;
                unit++;
            }
            return len.ToString("0.##") + " " + units[unit];
        }

        /// <summary>
        /// 是否含有汉字
        /// </summary>
        public static bool IsChinese(string str)
        {
            // True if any single character falls in U+4E00–U+9FA5.
            return !string.IsNullOrEmpty(str) && Regex.IsMatch(str, "[\u4e00-\u9fa5]");
        }

        /// <summary>
        /// 随机码（临时文件名用）
        /// </summary>
        public static string GetRamCode()
        {
            // 32 hex digits without hyphens.
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// 文件扩展名（不含点）
        /// </summary>
        public static string GetFileExt(string path)
        {
            string name = GetFileName(path);
            // The file name is taken first, so a dot in a directory is ignored. "a.tar.gz" gives
            // "gz", and a name with no dot gives "".
            int dot = name.LastIndexOf('.');
            return dot < 0 ? "" : name.Substring(dot + 1);
        }

        /// <summary>
        /// 文件名（含扩展名）
        /// </summary>
        public static string GetFileName(string path)
        {
            // Both separators count. With no separator, -1+1=0 returns the whole string. A
            // trailing separator returns "".
            return path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1);
        }
    }
}
