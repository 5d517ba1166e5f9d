namespace BBCore.TongXin
{
    /// <summary>
    /// 客户端基础配置
    /// </summary>
    public class ClientConfig
    {
        public string MailHost { get; set; }
        /// <summary>
        /// The port is held as text, not as a number.
        /// </summary>
        public string MailPort { get; set; }
        public string MailFrom { get; set; }
        public string MailPwd { get; set; }
    }
}
