// 替身：MINOVIO 订单平台模型 MINOVIO.Order.Model.ApiModel 的订单详情（OrderPrintDataManager 用），只有程序读的属性。
using System;

namespace MINOVIO.Order.Model.ApiModel
{
    /// <summary>
    /// 平台订单详情（本机 SQLite 文件 OrderInfo 表的一行，列名与属性名相同）
    /// </summary>
    public class BaseOrderDetailResponseEntity
    {
        /// <summary>订单号</summary>
        public string OrderId { get; set; }
        /// <summary>单号</summary>
        public string BillCode { get; set; }
        /// <summary>大头笔</summary>
        public string PrintMark { get; set; }
        /// <summary>集包地</summary>
        public string JiBao { get; set; }
        /// <summary>收件人</summary>
        public string RecName { get; set; }
        /// <summary>收件手机</summary>
        public string RecMobile { get; set; }
        /// <summary>收件电话</summary>
        public string RecPhone { get; set; }
        /// <summary>收件省</summary>
        public string RecProv { get; set; }
        /// <summary>收件市</summary>
        public string RecCity { get; set; }
        /// <summary>收件区县</summary>
        public string RecArea { get; set; }
        /// <summary>收件地址</summary>
        public string RecAddress { get; set; }
        /// <summary>寄件人</summary>
        public string SendName { get; set; }
        /// <summary>寄件手机</summary>
        public string SendMobile { get; set; }
        /// <summary>寄件电话</summary>
        public string SendPhone { get; set; }
        /// <summary>寄件省</summary>
        public string SendProv { get; set; }
        /// <summary>寄件市</summary>
        public string SendCity { get; set; }
        /// <summary>寄件区县</summary>
        public string SendArea { get; set; }
        /// <summary>寄件地址</summary>
        public string SendAddress { get; set; }
        /// <summary>业务员</summary>
        public string AssignMan { get; set; }
        /// <summary>业务员编号</summary>
        public string AssignManCode { get; set; }
        /// <summary>业务员电话</summary>
        public string AssignManPhone { get; set; }
        /// <summary>物品类型</summary>
        public string GoodsType { get; set; }
        /// <summary>重量</summary>
        public string Weight { get; set; }
        /// <summary>付款方式</summary>
        public string PayType { get; set; }
        /// <summary>备注</summary>
        public string Remark { get; set; }
        /// <summary>到付款</summary>
        public decimal ToPayMent { get; set; }
        /// <summary>代收货款</summary>
        public decimal GoodsPayMent { get; set; }
        /// <summary>下单时间</summary>
        public DateTime? OrderDate { get; set; }
        /// <summary>件数</summary>
        public int? Pieces { get; set; }
        /// <summary>取件码</summary>
        public string PrintCode { get; set; }
    }
}
