using System.ComponentModel;

namespace Scan.Business
{
    /// <summary>
    /// 上传类型（页面的类型代码 1 到 13）；扫描表是 Scan + 名称，历史表是 His + 名称
    /// </summary>
    public enum UploadTypeEnum
    {
        [Description("手持揽件")] PickUp = 1,
        [Description("装车")] Load = 2,
        [Description("到件入库")] Unload = 3,
        [Description("航空到件入库")] AviationUnload = 4,
        [Description("派件出仓")] Delivery = 5,
        [Description("签收")] Signature = 6,
        [Description("留仓退件")] Stay = 7,
        [Description("问题件")] Issue = 8,
        [Description("豆豆侠揽件")] PickUpSale = 9,
        [Description("干线发出")] LoadSend = 10,
        [Description("配载发出")] BagSend = 11,
        [Description("航空配载发出")] AirBagSend = 12,
        [Description("门店异常")] Store = 13
    }

    /// <summary>
    /// 扫描页面（值与该页的上传类型相同）
    /// </summary>
    public enum ScanPageType
    {
        PickUp = 1,
        Load = 2,
        Arrival = 3,
        AirWeight = 4,
        Dispatch = 5,
        Sign = 6,
        Detain = 7,
        Problem = 8,
        PickUpSale = 9,
        LoadSend = 10,
        BagSend = 11,
        AirBagSend = 12,
        Store = 13
    }
}
