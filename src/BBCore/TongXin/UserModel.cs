using System;

namespace BBCore.TongXin
{
    /// <summary>
    /// 用户（登陆、注册返回）
    /// </summary>
    public class UserModel
    {
        public int ID { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public decimal BKPrice { get; set; }
        public int IsVIP { get; set; }
        public int VIPType { get; set; }
        /// <summary>
        /// Nullable, so an absent expiry deserializes as null.
        /// </summary>
        public DateTime? VIPExpire { get; set; }
        public int State { get; set; }
        public string RetMessage { get; set; }
    }
}
