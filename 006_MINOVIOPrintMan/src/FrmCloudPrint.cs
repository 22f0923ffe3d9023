namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 云打印
    /// </summary>
    public partial class FrmCloudPrint : BaseForm
    {
    }
}
