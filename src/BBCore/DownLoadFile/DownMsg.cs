namespace BBCore.DownLoadFile
{
    /// <summary>
    /// 下载状态
    /// </summary>
    public enum DownStatus
    {
        Start,
        Update,
        Progress,
        Complete,
        Error
    }

    /// <summary>
    /// 下载消息
    /// </summary>
    public class DownMsg
    {
        public string Id { get; set; }
        public DownStatus Tag { get; set; }
        /// <summary>
        /// 文件大小文字
        /// </summary>
        public string LengthInfo { get; set; }
        /// <summary>
        /// 进度（百分数）
        /// </summary>
        public double Progress { get; set; }
        public string ErrMessage { get; set; }
    }
}
