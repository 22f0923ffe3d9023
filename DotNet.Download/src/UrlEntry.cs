namespace DotNet.Download
{
    /// <summary>
    /// Plain counters with no locking, so concurrent downloads updating one entry can lose
    /// increments.
    /// </summary>
    public class UrlEntry
    {
        #region Properties

        /// <summary>
        /// 下载地址
        /// </summary>
        public string Url = "";

        /// <summary>
        /// 已经下载成功的次数
        /// </summary>
        public int UsedCount;

        /// <summary>
        /// 已经下载失败的次数
        /// </summary>
        public int ErrorCount;
        #endregion
    }
}
