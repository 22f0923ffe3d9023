namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 意见反馈
    /// </summary>
    public partial class FrmFeedBack : BaseForm
    {
    }
}
