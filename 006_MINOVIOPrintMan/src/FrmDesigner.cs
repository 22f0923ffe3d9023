namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 调整模板
    /// </summary>
    public partial class FrmDesigner : BaseForm
    {
    }
}
