using Newtonsoft.Json;

namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// 爬取接口，《爬取基础信息接口》中的请求消息
    /// </summary>
    public class MinovioBasicsRequest
    {
        /// <summary>
        /// 编码
        /// </summary>
        /// <example>mk_clientManager</example>
        [JsonProperty("code")]
        public string Code { get; set; }
        /// <summary>
        /// 请求密钥
        /// </summary>
        /// <example>YOUR_DATA_DIGEST</example>
        [JsonProperty("data_digest")]
        public string DataDigest { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        /// <example>020001</example>
        [JsonProperty("cuspwd")]
        public string Cuspwd { get; set; }
    }

    /// <summary>
    /// 《爬取唛头打印》中的请求消息，Request:
    /// </summary>
    public class MinovioRequestPaintMarker : MinovioBasicsRequest
    {
        /// <summary>
        /// 省份简称
        /// </summary>
        /// <example>陕</example>
        [JsonProperty("receiveprovince")]
        public string ReceiveProvince { get; set; }
        /// <summary>
        /// 市级简称
        /// </summary>
        /// <example>西安</example>
        [JsonProperty("receivecity")]
        public string ReceiveCity { get; set; }
        /// <summary>
        /// 区县简称
        /// </summary>
        /// <example>XA</example>
        [JsonProperty("receivearea")]
        public string ReceiveArea { get; set; }
    }

    /// <summary>
    /// 《爬取唛头打印》中的应答消息，Response:
    /// </summary>
    public class MinovioResponsePaintMarker
    {
    }

    /// <summary>
    /// 《报文数据》中的请求消息，Request:
    /// </summary>
    public class MinovioTargetRequestBody
    {
        /// <summary>
        /// 收件人地址
        /// </summary>
        public MinovioAddress ToAddress { get; set; }
        /// <summary>
        /// 发件人地址
        /// </summary>
        public MinovioAddress FromAddress { get; set; }
        /// <summary>
        /// 面单号
        /// </summary>
        /// <example>78661210775144</example>
        public string BillCode { get; set; }
    }

    /// <summary>
    /// Fields of one uploaded waybill. Property names are lower case because Json.NET uses the
    /// member name as the JSON key unless JsonProperty says otherwise, so renaming a property
    /// changes the payload key.
    /// </summary>
    public class UploadWaybill
    {
        /// <summary>
        /// 快递单号
        /// </summary>
        public string billno { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public string senddate { get; set; }
        /// <summary>
        /// 网点编号
        /// </summary>
        public string sendsite { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string sendcus { get; set; }
        /// <summary>
        /// 发件人姓名（电子面单：11列）
        /// </summary>
        public string sendperson { get; set; }
        /// <summary>
        /// 发件人电话（电子面单：13列）
        /// </summary>
        public string sendtel { get; set; }

        /// <summary>
        /// Backing field with a plain pass-through accessor. The value is stored exactly as given,
        /// including null or the joined mobile-and-landline string, with no trimming or splitting.
        /// </summary>
        private string _receivecus;
        /// <summary>
        /// 收件⼈⼿机号（ 电⼦⾯ 单:2 3 ⾏）（显示：⼿机和固话拼接⼀起的字符串）
        /// </summary>
        public string receivecus 
        {
            // Returns the stored text unchanged; an unset value reads back as null.
            get
            {
                return _receivecus;
            }
            // Accepts any string, including null or empty; no phone format is checked.
            set
            {
                _receivecus = value;
            }
        }

        /// <summary>
        /// 收件人姓名（电子面单：22行）
        /// </summary>
        public string receiveperson { get; set; }

        /// <summary>
        /// Same pass-through pattern as receivecus, so any format rule for the receiver phone has
        /// to be applied by the caller before assignment.
        /// </summary>
        private string _receivetel;
        /// <summary>
        /// 收件人电话（电子面单：22行）（显示：手机和固话拼接一起）
        /// </summary>
        public string receivetel 
        {
            // Returns the stored value unchanged; an unset value reads back as null.
            get
            {
                return _receivetel;
            }
            // Stores the value as given, with no validation or normalisation.
            set
            {
                _receivetel = value;
            }
        }
        /// <summary>
        /// 货物名称
        /// </summary>
        public string goodsname { get; set; }
        /// <summary>
        /// 录单日期
        /// </summary>
        public string inputdate { get; set; }
        /// <summary>
        /// 录单人
        /// </summary>
        public string inputperson { get; set; }
        /// <summary>
        /// 录单网点
        /// </summary>
        public string inputsite { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty("remark")]
        public string remark { get; set; }
        /// <summary>
        /// 收件省份（电子面单：40行）
        /// </summary>
        public string receiveprovince { get; set; }
        /// <summary>
        /// 收件城市（电子面单：40行）
        /// </summary>
        public string receivecity { get; set; }
        /// <summary>
        /// 收件地区（电子面单：40行）
        /// </summary>
        public string receivearea { get; set; }
        /// <summary>
        /// 收件地址：⽤户详细 地址（电⼦⾯单：28～29⾏，作为⼀个字符串打印）
        /// </summary>
        public string receiveaddress { get; set; }
        /// <summary>
        /// 发件省份（电子面单：14行）
        /// </summary>
        public string sendprovince { get; set; }
        /// <summary>
        /// 发件城市（电子面单：14行）
        /// </summary>
        public string sendcity { get; set; }
        /// <summary>
        /// 发送地区（电子面单：14行）
        /// </summary>
        [JsonProperty("sendarea")]
        public string sendarea { get; set; }
        /// <summary>
        /// 收件地址:用户详细地址（电子面单：15～16行，作为一个字符串打印）
        /// </summary>
        [JsonProperty("sendaddress")]
        public string sendaddress { get; set; }
        /// <summary>
        /// 集包简称（电子面单：6行）
        /// </summary>
        [JsonProperty("bigchar")]
        public string bigchar { get; set; }
        /// <summary>
        /// 运单号的大头笔
        /// </summary>
        public string orderno { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public string weight { get; set; }
    }
}
