namespace DotNet.Download
{
    using System;

    /// <summary>
    /// 下载属性
    /// </summary>
    public static class DownloadProperty
    {
        /// <summary>
        /// 取更新时间，用作任务列表的版本
        /// </summary>
        public static string GetUpdateTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
