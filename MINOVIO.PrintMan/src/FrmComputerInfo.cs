namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 电脑信息
    /// </summary>
    public partial class FrmComputerInfo : BaseForm
    {
    }
}
