namespace DotNet.Model
{
    /// <summary>
    /// 微信验证状态
    /// </summary>
    public enum Enum_UserContactWeChatValiated
    {
        /// <summary>
        /// 未验证
        /// </summary>
        NotValiated = 0,
        /// <summary>
        /// 已验证
        /// </summary>
        Valiated = 1
    }
}
