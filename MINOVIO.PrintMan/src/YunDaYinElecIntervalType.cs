/*
 * Cloud-print waybill interval choices of 3, 5 and 10, where each value equals its EnumDescription
 * text.
 */
using DotNet.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 云打印面单间隔
    /// </summary>
    public enum YunDaYinElecIntervalType
    {
        [EnumDescription("3")]
        Interval3 = 3,
        [EnumDescription("5")]
        Interval5 = 5,
        [EnumDescription("10")]
        Interval10 = 10,
    }
}
