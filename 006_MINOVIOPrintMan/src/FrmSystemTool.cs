namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 系统工具箱
    /// </summary>
    public partial class FrmSystemTool : BaseForm
    {
    }
}
