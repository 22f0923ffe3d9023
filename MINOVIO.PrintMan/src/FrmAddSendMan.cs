namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 添加发件人：常用发件人窗体（地址簿），在那里新增
    /// </summary>
    public class FrmAddSendMan : FrmSendManData
    {
    }
}
