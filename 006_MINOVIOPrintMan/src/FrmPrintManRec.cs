namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 打印专家手机端
    /// </summary>
    public partial class FrmPrintManRec : BaseForm
    {
    }
}
