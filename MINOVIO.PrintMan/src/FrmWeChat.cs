namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 微信公众号
    /// </summary>
    public partial class FrmWeChat : BaseForm
    {
    }
}
