namespace MINOVIO.PrintMan.Model
{
    using Newtonsoft.Json;

    /// <summary>
    /// 获取绑定客户剩余电子面单数Model
    /// </summary>
    public class MinovioResponseElecBillRemainingNumber
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        [JsonProperty("success")]
        public bool Success { get; set; }
        /// <summary>
        /// 返回消息
        /// </summary>
        [JsonProperty("msg")]
        public string Msg { get; set; }
        /// <summary>
        /// 剩余数
        /// </summary>
        [JsonProperty("num")]
        public int Num { get; set; }
    }
}
