namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 打印快递单（面单列表）
    /// </summary>
    public partial class FrmPrintData : BaseForm
    {
        public FrmPrintData()
        {
            Text = "打印快递单";
        }
    }
}
