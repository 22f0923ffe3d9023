using DotNet.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 身份证读卡器类型
    /// </summary>
    public enum IDCardReadMachineType
    {
        /// <summary>
        /// 华视cvr-100u
        /// </summary>
        [EnumDescription("华视cvr-100u")]
        HuaShi = 0,

        /// <summary>
        /// 神思SS628(100)
        /// </summary>
        [EnumDescription("神思SS628(100)")]
        ShenSi = 1,

        /// <summary>
        /// 华旭金卡(HX-FDX3S)
        /// </summary>
        [EnumDescription("华旭金卡(HX-FDX3S)")]
        HXGC = 2,

        /// <summary>
        /// 国腾(GTICR100)
        /// </summary>
        [EnumDescription("国腾(GTICR100)")]
        GuoTeng = 3,
    }
}
