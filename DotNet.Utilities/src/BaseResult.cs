namespace DotNet.Utilities
{
    /// <summary>
    /// 操作结果
    /// </summary>
    public class BaseResult
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Status { get; set; }
        /// <summary>
        /// 状态码
        /// </summary>
        public string StatusCode { get; set; }
        /// <summary>
        /// 状态信息
        /// </summary>
        public string StatusMessage { get; set; }
        /// <summary>
        /// 返回值
        /// </summary>
        public string ResultValue { get; set; }

        /// <summary>
        /// 失败的结果
        /// </summary>
        /// <param name="message">信息</param>
        public static BaseResult Fail(string message)
        {
            return new BaseResult { Status = false, StatusCode = Utilities.Status.Failed.ToString(), StatusMessage = message };
        }
    }

    /// <summary>
    /// 带数据的 JSON 结果（默认成功）
    /// </summary>
    public class JsonResult<T>
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Status { get; set; } = true;
        /// <summary>
        /// 状态码
        /// </summary>
        public string StatusCode { get; set; }
        /// <summary>
        /// 状态信息
        /// </summary>
        public string StatusMessage { get; set; }
        /// <summary>
        /// 数据
        /// </summary>
        public T Data { get; set; }
        /// <summary>
        /// 返回值
        /// </summary>
        public T ResultValue { get; set; }
    }
}
