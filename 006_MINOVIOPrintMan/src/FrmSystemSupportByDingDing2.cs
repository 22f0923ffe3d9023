namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 钉钉群2
    /// </summary>
    public partial class FrmSystemSupportByDingDing2 : BaseForm
    {
    }
}
