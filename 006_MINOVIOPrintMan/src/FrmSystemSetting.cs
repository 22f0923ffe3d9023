namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public partial class FrmSystemSetting : BaseForm
    {
    }
}
