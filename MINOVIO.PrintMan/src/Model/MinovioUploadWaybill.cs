namespace MINOVIO.PrintMan.Model
{
    using Newtonsoft.Json;

    /// <summary>
    /// 上传运单Entity
    /// </summary>
    public class MinovioUploadWaybill
    {
        /// <summary>
        /// 订单号(可能不同于运单编码)
        /// </summary>
        public string billno { get; set; }
        /// <summary>
        /// 寄件日期
        /// </summary>
        public string senddate { get; set; }
        /// <summary>
        /// 寄件网点编码
        /// </summary>
        public string sendsite { get; set; }
        /// <summary>
        /// 寄件客户编码,单位名称等
        /// </summary>
        public string sendcus { get; set; }
        /// <summary>
        /// 寄件人
        /// </summary>
        public string sendperson { get; set; }
        /// <summary>
        /// 寄件人电话
        /// </summary>
        public string sendtel { get; set; }
        /// <summary>
        /// 收件客户编码,单位名称等
        /// </summary>
        public string receivecus { get; set; }
        /// <summary>
        /// 收件人
        /// </summary>
        public string receiveperson { get; set; }
        /// <summary>
        /// 收件人电话
        /// </summary>
        public string receivetel { get; set; }
        /// <summary>
        /// 货物描述
        /// </summary>
        public string goodsname { get; set; }
        /// <summary>
        /// 录入时间
        /// </summary>
        public string inputdate { get; set; }
        /// <summary>
        /// 录入人
        /// </summary>
        public string inputperson { get; set; }
        /// <summary>
        /// 录入网点
        /// </summary>
        public string inputsite { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty("remark")]
        public string remark { get; set; }
        /// <summary>
        /// 收件人省份
        /// </summary>
        public string receiveprovince { get; set; }
        /// <summary>
        /// 收件人城市
        /// </summary>
        public string receivecity { get; set; }
        /// <summary>
        /// 收件人区域
        /// </summary>
        public string receivearea { get; set; }
        /// <summary>
        /// 收件人地址
        /// </summary>
        public string receiveaddress { get; set; }
        /// <summary>
        /// 寄件人省份
        /// </summary>
        public string sendprovince { get; set; }
        /// <summary>
        /// 寄件人城市
        /// </summary>
        public string sendcity { get; set; }
        /// <summary>
        /// 寄件人区域
        /// </summary>
        [JsonProperty("sendarea")]
        public string sendarea { get; set; }
        /// <summary>
        /// 寄件人地址
        /// </summary>
        [JsonProperty("sendaddress")]
        public string sendaddress { get; set; }
        /// <summary>
        /// 大头笔
        /// </summary>
        [JsonProperty("bigchar")]
        public string bigchar { get; set; }
        /// <summary>
        /// 运单编码
        /// </summary>
        public string orderno { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public string weight { get; set; }

    }
}
