namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 钉钉群2：二维码图片与说明（同钉钉群1的窗体）
    /// </summary>
    public partial class FrmSystemSupportByDingDing2 : FrmSystemSupportByDingDing
    {
        public FrmSystemSupportByDingDing2()
            : base("钉钉技术支持群2", "钉钉扫码加入技术支持群2")
        {
        }
    }
}
