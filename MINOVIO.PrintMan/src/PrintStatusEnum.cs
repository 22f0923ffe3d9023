using DotNet.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// All is a filter choice for queries rather than a state an order is stored in, so keep its
    /// value at 0.
    /// </summary>
    public enum PrintStatusEnum
    {
        /// <summary>
        /// 全部
        /// </summary>
        [EnumDescription("全部")]
        All = 0,
        /// <summary>
        /// 未打印
        /// </summary>
        [EnumDescription("未打印")]
        NotPrint = 1,
        /// <summary>
        /// 已打印
        /// </summary>
        [EnumDescription("已打印")]
        AlreadyPrinted = 2,
        /// <summary>
        /// 提交打印
        /// </summary>
        [EnumDescription("提交打印")]
        SubmitPrint = 3,
        /// <summary>
        /// 重复打印
        /// </summary>
        [EnumDescription("重复打印")]
        RepeatPrint = 4,



    }
}
