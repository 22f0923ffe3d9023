namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 常用发件人
    /// </summary>
    public partial class FrmSendManData : FrmUserAddressData
    {
        public FrmSendManData()
        {
            Issendorreceive = "1";
            Text = "常用发件人";
        }
    }
}
