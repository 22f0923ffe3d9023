namespace MINOVIO.PrintMan.Model
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    /// <summary>
    /// 获取运单号Model
    /// </summary>
    public class MinovioResponseWaybill
    {
        /// <summary>
        /// 判断是否成功
        /// </summary>
        [JsonProperty("success")]
        public bool Success { get; set; }
        /// <summary>
        /// 返回状态
        /// </summary>
        [JsonProperty("message")]
        public string Message { get; set; }
        /// <summary>
        /// 返回Data
        /// </summary>
        [JsonProperty("data")]
        public List<MinovioOrderNo> Data { get; set; }
    }
}
