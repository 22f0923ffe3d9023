/*
 * Lists the electronic waybill account types. Each member's numeric value and its EnumDescription
 * text are the same number, so either one identifies the type.
 */
using DotNet.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 面单账号类型
    /// </summary>
    public enum ElecAccountType
    {

        [EnumDescription("22")]
        Elec22 = 22,
        [EnumDescription("77")]
        Elec77 = 77,
        [EnumDescription("33")]
        Elec33 = 33,
        [EnumDescription("118")]
        Elec118 = 118,
        [EnumDescription("5882")]
        Elec5882 = 5882,
        [EnumDescription("44")]
        Elec44 = 44,
    }
}
