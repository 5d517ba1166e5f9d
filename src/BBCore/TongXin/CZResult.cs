using System;

namespace BBCore.TongXin
{
    /// <summary>
    /// 充值结果
    /// </summary>
    public class CZResult
    {
        public int state { get; set; }
        public int isvip { get; set; }
        public int viptype { get; set; }
        /// <summary>
        /// Nullable, so a missing or null expiry deserializes without error.
        /// </summary>
        public DateTime? vipexpire { get; set; }
        public decimal price { get; set; }
    }
}
