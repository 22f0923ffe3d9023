namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// Sort-hub result for one parcel: the mark, the hub it is bagged at, the transfer company and
    /// the from/to addresses. All codes are kept as strings, so leading zeros survive and nothing
    /// is parsed here.
    /// </summary>
    public class MinovioAreaJiBao
    {
        /// <summary>
        /// 唛头
        /// </summary>
        public string Mark { get; set; }
        /// <summary>
        /// 集包地代码
        /// </summary>
        public string JiBaoCode { get; set; }
        /// <summary>
        /// 集包地
        /// </summary>
        public string JiBao { get; set; }
        /// <summary>
        /// 集包类型
        /// </summary>
        public string JiBaoCategory { get; set; }
        /// <summary>
        /// 转运公司Id
        /// </summary>
        public string TransferCompanyId { get; set; }
        /// <summary>
        /// 转运公司代码
        /// </summary>
        public string TransferCompanyCode { get; set; }
        /// <summary>
        /// 转运公司
        /// </summary>
        public string TransferCompany { get; set; }
        /// <summary>
        /// 流向
        /// </summary>
        public MinovioAddress ToAddress { get; set; }
        /// <summary>
        /// 始发
        /// </summary>
        public MinovioAddress FromAddress { get; set; }
    }
}
