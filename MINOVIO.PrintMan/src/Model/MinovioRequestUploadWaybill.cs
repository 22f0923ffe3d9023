/*
 * Request body for a waybill upload. code, data_digest and cuspwd serialize under their own names,
 * and data carries the MinovioUploadWaybill list.
 */
namespace MINOVIO.PrintMan.Model
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// 上传电子面单Model
    /// </summary>
    public class MinovioRequestUploadWaybill
    {
        public string code { get; set; }
        public string data_digest { get; set; }
        public string cuspwd { get; set; }
        [JsonProperty("data")]
        public List<MinovioUploadWaybill> data { get; set; }
    }
}
