namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 钉钉群1
    /// </summary>
    public partial class FrmSystemSupportByDingDing : BaseForm
    {
    }
}
