namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 手机官网
    /// </summary>
    public partial class FrmWap : BaseForm
    {
    }
}
