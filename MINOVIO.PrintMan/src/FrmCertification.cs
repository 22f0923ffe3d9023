namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 实名认证
    /// </summary>
    public partial class FrmCertification : BaseForm
    {
    }
}
