namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 常用收件人
    /// </summary>
    public partial class FrmReceiveManData : FrmUserAddressData
    {
        public FrmReceiveManData()
        {
            Issendorreceive = "0";
            Text = "常用收件人";
        }
    }
}
