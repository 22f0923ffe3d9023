// 替身：代替 MINOVIO 订单平台模型 MINOVIO.Order.Model 里的下单默认值（UCSetDefaultInfoByAddBill、UCAddOrderByAddress 用）。
namespace MINOVIO.Order.Model
{
    /// <summary>
    /// 下单默认值
    /// </summary>
    public class BaseCreateOrderDefaultInfoEntity
    {
        /// <summary>
        /// 物品类型
        /// </summary>
        public string GoodsType { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        public string PayType { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        public string ProductType { get; set; }

        /// <summary>
        /// 月结客户
        /// </summary>
        public string MonthCustomer { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public string Pieces { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
