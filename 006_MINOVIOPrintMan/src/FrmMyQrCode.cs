namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 我的寄件码
    /// </summary>
    public partial class FrmMyQrCode : BaseForm
    {
    }
}
