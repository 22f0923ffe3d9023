namespace DotNet.Utilities
{
    /// <summary>
    /// 操作状态
    /// </summary>
    public enum Status
    {
        /// <summary>
        /// 成功
        /// </summary>
        [EnumDescription("成功")]
        OK,
        /// <summary>
        /// 失败
        /// </summary>
        [EnumDescription("失败")]
        Failed,
        /// <summary>
        /// 参数错误
        /// </summary>
        [EnumDescription("参数错误")]
        ParameterError,
        /// <summary>
        /// 参数错误
        /// </summary>
        [EnumDescription("参数错误")]
        ArgumentError,
        /// <summary>
        /// 执行失败
        /// </summary>
        [EnumDescription("执行失败")]
        ExecuteFail,
        /// <summary>
        /// 已存在
        /// </summary>
        [EnumDescription("已存在")]
        KeyExists,
        /// <summary>
        /// 其他错误
        /// </summary>
        [EnumDescription("其他错误")]
        OtherError
    }
}
