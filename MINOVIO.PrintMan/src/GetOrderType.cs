using DotNet.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 获取订单类型
    /// </summary>
    public enum GetOrderType
    {
        /// <summary>
        /// 网点编码
        /// </summary>
        [EnumDescription("网点编号")]
        CompanyCode = 1,

        /// <summary>
        /// 取件码
        /// </summary>
        [EnumDescription("取件码")]
        PrintCode = 2,

        /// <summary>
        /// 订单Id
        /// </summary>
        [EnumDescription("订单号")]
        OrderId = 3,

        /// <summary>
        /// 寄件人手机号
        /// </summary>
        [EnumDescription("寄件人手机号")]
        SendMobile = 4,

        /// <summary>
        /// 业务员编号
        /// </summary>
        [EnumDescription("业务员编号")]
        UserCode = 5,

        /// <summary>
        /// 运单号
        /// </summary>
        [EnumDescription("运单号")]
        BillCode = 6,

        /// <summary>
        /// 客户编号
        /// </summary>
        [EnumDescription("客户编号")]
        CustomerCode = 7,
    }
}
