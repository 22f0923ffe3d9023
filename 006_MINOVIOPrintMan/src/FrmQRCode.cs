namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 二维码工具
    /// </summary>
    public partial class FrmQRCode : BaseForm
    {
    }
}
