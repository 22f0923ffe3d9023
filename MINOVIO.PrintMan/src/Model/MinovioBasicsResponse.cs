/*
 * Carries the success flag, message and data string of a basic JSON reply, mapped to lowercase
 * JSON names.
 */
namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// 基础接口返回
    /// </summary>
    public class MinovioBasicsResponse
    {
        /// <summary>
        /// 判断是否成功
        /// </summary>
        [Newtonsoft.Json.JsonProperty("success")]
        public bool Success { get; set; }
        /// <summary>
        /// 返回状态
        /// </summary>
        [Newtonsoft.Json.JsonProperty("message")]
        public string Message { get; set; }
        /// <summary>
        /// 返回Data
        /// </summary>
        [Newtonsoft.Json.JsonProperty("data")]
        public string Data { get; set; }

        /// <summary>
        /// Json.NET uses this constructor before it sets properties, so a reply without success
        /// still leaves Success true.
        /// </summary>
        public MinovioBasicsResponse()
        {
            Success = true;
            Message = "";
            Data = "";
        }

    }
}
