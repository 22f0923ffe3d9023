/*
 * The settings form's menu tabs, numbered 0 to 3: waybill account, print template, printer and
 * cloud print.
 */
namespace MINOVIO.PrintMan
{
    public enum SystemSettingFormMenuTab
    {
        [DotNet.Utilities.EnumDescription("电子面单账号")]
        ElecBill = 0,
        [DotNet.Utilities.EnumDescription("打印模板")]
        PrintTemplate = 1,
        [DotNet.Utilities.EnumDescription("打印机")]
        Printer = 2,
        [DotNet.Utilities.EnumDescription("云打印")]
        CloudPrint = 3,
    }
}
