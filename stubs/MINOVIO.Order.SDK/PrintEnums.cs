// 替身：MINOVIO 订单平台 SDK 的枚举（MINOVIO.Order.Model.Enum），只有程序用到的值
using DotNet.Utilities;

namespace MINOVIO.Order.Model.Enum
{
    /// <summary>
    /// 产品类型
    /// </summary>
    public enum ProductType
    {
        /// <summary>
        /// 国内件
        /// </summary>
        [EnumDescription("国内件")]
        国内件 = 1,

        /// <summary>
        /// 生鲜
        /// </summary>
        [EnumDescription("生鲜")]
        生鲜 = 2,

        /// <summary>
        /// 生鲜
        /// </summary>
        [EnumDescription("生鲜")]
        ShengXian = 2
    }

    /// <summary>
    /// 打印平台
    /// </summary>
    public enum PrintPlatform
    {
        /// <summary>
        /// 电脑
        /// </summary>
        PC = 1
    }

    /// <summary>
    /// 打印来源
    /// </summary>
    public enum PrintSource
    {
        /// <summary>
        /// 打印专家
        /// </summary>
        PrintMan = 1
    }

    /// <summary>
    /// 打印方式
    /// </summary>
    public enum PrintType
    {
        /// <summary>
        /// Grid++Report 报表
        /// </summary>
        Grid = 1
    }
}

namespace MINOVIO.Order.Model.Entity.TelvoTo
{
    /// <summary>
    /// 平台推来的订单
    /// </summary>
    public class MinovioOrderCallEntity
    {
    }
}
