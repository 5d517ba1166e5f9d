using System;

namespace BBCore.Model
{
    /// <summary>
    /// 本地保存的用户（HandlerServiceLogin.SaveUser 存入 data.dat）
    /// </summary>
    [Serializable]
    public class LocalUserModel
    {
        /// <summary>
        /// With [Serializable], field-based serializers store the backing fields, so renaming a
        /// property can break reading saved data.
        /// </summary>
        public string Username { get; set; }
        public string Password { get; set; }
        public string SaveFolder { get; set; }
    }
}
