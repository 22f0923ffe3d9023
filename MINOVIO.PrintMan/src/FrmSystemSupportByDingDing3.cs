namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 钉钉群3：二维码图片与说明（同钉钉群1的窗体）
    /// </summary>
    public partial class FrmSystemSupportByDingDing3 : FrmSystemSupportByDingDing
    {
        public FrmSystemSupportByDingDing3()
            : base("钉钉技术支持群3", "钉钉扫码加入技术支持群3")
        {
        }
    }
}
