namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 扫码寄件
    /// </summary>
    public partial class FrmBuildBillQrCode : BaseForm
    {
    }
}
