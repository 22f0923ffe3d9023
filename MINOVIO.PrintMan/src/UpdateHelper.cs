namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 程序升级
    /// </summary>
    public static class UpdateHelper
    {
        /// <summary>
        /// 下载页
        /// </summary>
        public static string DownloadUrl = "http://dayin.printexpert.example/";

        /// <summary>
        /// 手动升级：打开下载页
        /// </summary>
        public static void ManualUpdate()
        {
            ToolHelper.OpenBrowserUrl(DownloadUrl);
        }
    }
}
