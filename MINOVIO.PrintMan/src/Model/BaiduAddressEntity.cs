using Newtonsoft.Json;

namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// 地图接口的地址解析结果（status 为 0 时成功）
    /// </summary>
    public class BaiduAddressEntity
    {
        /// <summary>
        /// 状态，0 为成功
        /// </summary>
        [JsonProperty("status")]
        public int Status { get; set; }

        /// <summary>
        /// 结果
        /// </summary>
        [JsonProperty("result")]
        public BaiduAddressResult Result { get; set; }
    }

    /// <summary>
    /// 地址解析的结果
    /// </summary>
    public class BaiduAddressResult
    {
        /// <summary>
        /// 行政区划
        /// </summary>
        [JsonProperty("addressComponent")]
        public BaiduAddressComponent AddressComponent { get; set; }
    }

    /// <summary>
    /// 行政区划：省、市、区县
    /// </summary>
    public class BaiduAddressComponent
    {
        /// <summary>
        /// 省
        /// </summary>
        [JsonProperty("province")]
        public string Province { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        [JsonProperty("city")]
        public string City { get; set; }

        /// <summary>
        /// 区县
        /// </summary>
        [JsonProperty("district")]
        public string District { get; set; }
    }
}
