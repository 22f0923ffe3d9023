namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 个人中心
    /// </summary>
    public partial class FrmMyInfoCenter : BaseForm
    {
    }
}
