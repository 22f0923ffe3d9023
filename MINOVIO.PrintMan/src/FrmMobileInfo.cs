namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 手机归属地
    /// </summary>
    public partial class FrmMobileInfo : BaseForm
    {
    }
}
