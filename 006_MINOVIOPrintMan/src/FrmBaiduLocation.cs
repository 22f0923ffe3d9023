namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 识别百度地址
    /// </summary>
    public partial class FrmBaiduLocation : BaseForm
    {
    }
}
