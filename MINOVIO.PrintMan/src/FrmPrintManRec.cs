namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 打印专家手机端：二维码图片与说明（同钉钉群1的窗体）
    /// </summary>
    public partial class FrmPrintManRec : FrmSystemSupportByDingDing
    {
        public FrmPrintManRec()
            : base("打印专家APP", "手机扫码下载打印专家APP")
        {
        }
    }
}
