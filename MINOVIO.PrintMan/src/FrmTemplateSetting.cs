namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 设置模板
    /// </summary>
    public partial class FrmTemplateSetting : BaseForm
    {
    }
}
