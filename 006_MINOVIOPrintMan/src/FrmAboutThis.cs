namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 关于软件
    /// </summary>
    public partial class FrmAboutThis : BaseForm
    {
    }
}
