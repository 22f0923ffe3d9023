namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 钉钉群3
    /// </summary>
    public partial class FrmSystemSupportByDingDing3 : BaseForm
    {
    }
}
