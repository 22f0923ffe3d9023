namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 实名卡
    /// </summary>
    public partial class FrmCertificationCard : BaseForm
    {
    }
}
