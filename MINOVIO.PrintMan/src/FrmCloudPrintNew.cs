namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 云打印2.0
    /// </summary>
    public partial class FrmCloudPrintNew : BaseForm
    {
    }
}
