namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// 运单号信息
    /// </summary>
    public class MinovioOrderNo
    {
        /// <summary>
        /// 运单编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderNo")]
        public string OrderNo { get; set; }
        /// <summary>
        /// 大头笔
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bigchar")]
        public string Bigchar { get; set; }
        /// <summary>
        /// 集包编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("expno")]
        public string ExpNo { get; set; }
    }
}
