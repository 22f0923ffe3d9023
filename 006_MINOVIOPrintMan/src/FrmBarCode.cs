namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 条形码工具
    /// </summary>
    public partial class FrmBarCode : BaseForm
    {
    }
}
