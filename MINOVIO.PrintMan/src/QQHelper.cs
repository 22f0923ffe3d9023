namespace MINOVIO.PrintMan
{
    /// <summary>
    /// QQ 客户端
    /// </summary>
    public static class QQHelper
    {
        /// <summary>
        /// 打开 QQ 会话
        /// </summary>
        /// <param name="qq">QQ 号或群号</param>
        /// <param name="isGroup">是否是群</param>
        public static void ChatQQ(string qq, bool isGroup)
        {
            ToolHelper.OpenBrowserUrl(string.Format(isGroup ? "tencent://groupwpa/?subcmd=all&param={0}" : "tencent://message/?uin={0}&Site=&Menu=yes", qq));
        }
    }
}
