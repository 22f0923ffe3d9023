using DotNet.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 付款方式
    /// </summary>
    public enum PayType
    {
        /// <summary>
        /// 现付
        /// </summary>
        [EnumDescription("现付")]
        现付 = 0,

        /// <summary>
        /// 支付宝
        /// </summary>
        [EnumDescription("支付宝")]
        支付宝 = 1,

        /// <summary>
        /// 微信
        /// </summary>
        [EnumDescription("微信")]
        微信 = 2,

        /// <summary>
        /// 到付
        /// </summary>
        [EnumDescription("到付")]
        到付 = 3,

        /// <summary>
        /// 月结
        /// </summary>
        [EnumDescription("月结")]
        月结 = 4,

        /// <summary>
        /// 代收
        /// </summary>
        [EnumDescription("代收")]
        代收 = 5,
    }
}
