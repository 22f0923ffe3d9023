namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 微信小程序
    /// </summary>
    public partial class FrmWxApp : BaseForm
    {
    }
}
