using System;

namespace BBCore.TongXin
{
    /// <summary>
    /// 素材资源（查询、下载）
    /// </summary>
    public class SCModel
    {
        public string GUID { get; set; }
        public string SCLink { get; set; }
        public string PostUid { get; set; }
        public string PostUserName { get; set; }
        public int State { get; set; }
        public string WebSiteBH { get; set; }
        /// <summary>
        /// DownPrice is decimal, so amounts keep exact decimal digits.
        /// </summary>
        public decimal DownPrice { get; set; }
        public string SearchTipsMessage { get; set; }
        public string FileName { get; set; }
        public string DownLink { get; set; }
        public string RetMessage { get; set; }
    }
}
