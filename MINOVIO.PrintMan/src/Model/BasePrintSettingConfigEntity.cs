using System;

namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// 打印设置
    /// </summary>
    [Serializable]
    public class BasePrintSettingConfigEntity
    {
        /// <summary>
        /// 是否打印重量（重量接在品名后）
        /// </summary>
        public bool IsPrintWeight { get; set; }

        /// <summary>
        /// 是否打印运费（费用总计）
        /// </summary>
        public bool IsPrintTranFee { get; set; }

        /// <summary>
        /// 打印后是否自动上传订单数据到服务器
        /// </summary>
        public bool IsPrintedAutoUpload { get; set; }

        /// <summary>
        /// 是否使用不带标志的纸打印
        /// </summary>
        public bool IsUseNoLogoPager { get; set; }

        /// <summary>
        /// 是否打印竖版单号条码
        /// </summary>
        public bool IsPrintVerticalBillCode { get; set; }

        /// <summary>
        /// 打印后是否自动收件扫描
        /// </summary>
        public bool IsPrintedAutoRecScan { get; set; }

        /// <summary>
        /// 打印后是否自动上传服务器自动录单
        /// </summary>
        public bool IsPrintedAutoAddBill { get; set; }
    }
}
