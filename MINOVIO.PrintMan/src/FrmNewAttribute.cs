namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 新功能
    /// </summary>
    public partial class FrmNewAttribute : BaseForm
    {
    }
}
