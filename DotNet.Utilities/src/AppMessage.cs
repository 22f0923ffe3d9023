namespace DotNet.Utilities
{
    /// <summary>
    /// 系统提示信息
    /// </summary>
    public static class AppMessage
    {
        /// <summary>
        /// 提示信息（消息框标题）
        /// </summary>
        public static string MSG0000 = "提示信息";

        /// <summary>
        /// 邮件发件人显示名的后缀
        /// </summary>
        public static string MSG0243 = "系统邮件";
    }
}
