using DotNet.Utilities;

namespace MINOVIO.Print.Model
{
    /// <summary>
    /// 集包签打印状态（描述存入打印记录的 Printstatus 列）
    /// </summary>
    public enum PrintStatus
    {
        /// <summary>
        /// 未获取袋号
        /// </summary>
        [EnumDescription("未获取袋号")]
        UnGetBagCode
    }
}
