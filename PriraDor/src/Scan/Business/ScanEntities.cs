namespace Scan.Business
{
    /// <summary>
    /// 手持揽件扫描（属性名即扫描表的列名）
    /// </summary>
    public class PickUpEntity
    {
        public string goodsType { get; set; }
        public string empCode { get; set; }
        public string desAreaCode { get; set; }
        public decimal weight { get; set; }
        public decimal volume { get; set; }
        public string effectiveType { get; set; }
        public string waybillNo { get; set; }
        public decimal length { get; set; }
        public decimal width { get; set; }
        public decimal height { get; set; }
        public string costomCode { get; set; }
        public string costomName { get; set; }
        public string expType { get; set; }
    }

    /// <summary>
    /// 豆豆侠揽件扫描（属性名即扫描表的列名）
    /// </summary>
    public class PickUpSaleEntity
    {
        public string goodsType { get; set; }
        public string empCode { get; set; }
        public string desAreaCode { get; set; }
        public decimal weight { get; set; }
        public decimal volume { get; set; }
        public string effectiveType { get; set; }
        public string waybillNo { get; set; }
        public decimal length { get; set; }
        public decimal width { get; set; }
        public decimal height { get; set; }
        public string expType { get; set; }
        public string sendMobilePhone { get; set; }
        public string receiveMobilePhone { get; set; }
    }

    /// <summary>
    /// 装车扫描（属性名即扫描表的列名）
    /// </summary>
    public class LoadEntity
    {
        public string goodsType { get; set; }
        public string nextOrgCode { get; set; }
        public decimal weight { get; set; }
        public decimal volume { get; set; }
        public string waybillNo { get; set; }
        public decimal length { get; set; }
        public decimal width { get; set; }
        public decimal height { get; set; }
        public string expType { get; set; }
        public string effectiveType { get; set; }
    }

    /// <summary>
    /// 配载发出扫描（属性名即扫描表的列名）
    /// </summary>
    public class LoadBagEntity
    {
        public string goodsType { get; set; }
        public string nextOrgCode { get; set; }
        public string waybillNo { get; set; }
        public string expType { get; set; }
        public string containerNo { get; set; }
        public string effectiveType { get; set; }
    }

    /// <summary>
    /// 航空配载发出扫描（属性名即扫描表的列名）
    /// </summary>
    public class LoadAirBagEntity
    {
        public string goodsType { get; set; }
        public string routeCode { get; set; }
        public string nextOrgCode { get; set; }
        public string waybillNo { get; set; }
        public string expType { get; set; }
        public string containerNo { get; set; }
        public string desOrgCode { get; set; }
        public string effectiveType { get; set; }
    }

    /// <summary>
    /// 干线发出扫描（属性名即扫描表的列名）
    /// </summary>
    public class LoadSendEntity
    {
        public string goodsType { get; set; }
        public string nextOrgCode { get; set; }
        public string waybillNo { get; set; }
        public string expType { get; set; }
        public string backGateSealNo { get; set; }
    }

    /// <summary>
    /// 到件入库扫描（属性名即扫描表的列名）
    /// </summary>
    public class UnloadEntity
    {
        public string goodsType { get; set; }
        public string lastOrgCode { get; set; }
        public decimal weight { get; set; }
        public decimal volume { get; set; }
        public string waybillNo { get; set; }
        public decimal length { get; set; }
        public decimal width { get; set; }
        public decimal height { get; set; }
        public string expType { get; set; }
        public string effectiveType { get; set; }
    }

    /// <summary>
    /// 航空到件（航空称重）扫描（属性名即扫描表的列名）
    /// </summary>
    public class AviationUnloadEntity
    {
        public string goodsType { get; set; }
        public string lastOrgCode { get; set; }
        public decimal weight { get; set; }
        public decimal volume { get; set; }
        public string waybillNo { get; set; }
        public decimal length { get; set; }
        public decimal width { get; set; }
        public decimal height { get; set; }
        public string expType { get; set; }
    }

    /// <summary>
    /// 派件出仓扫描（属性名即扫描表的列名）
    /// </summary>
    public class DeliveryEntity
    {
        public string goodsType { get; set; }
        public string empCode { get; set; }
        public decimal weight { get; set; }
        public decimal volume { get; set; }
        public string waybillNo { get; set; }
        public decimal length { get; set; }
        public decimal width { get; set; }
        public decimal height { get; set; }
        public string expType { get; set; }
        public string effectiveType { get; set; }
    }

    /// <summary>
    /// 留仓扫描（属性名即扫描表的列名）
    /// </summary>
    public class StayEntity
    {
        public string goodsType { get; set; }
        public string StayDescription { get; set; }
        public decimal weight { get; set; }
        public decimal volume { get; set; }
        public string waybillNo { get; set; }
        public decimal length { get; set; }
        public decimal width { get; set; }
        public decimal height { get; set; }
        public string expType { get; set; }
    }

    /// <summary>
    /// 问题件扫描（属性名即扫描表的列名）
    /// </summary>
    public class IssueEntity
    {
        public string goodsType { get; set; }
        public string issueType { get; set; }
        public decimal weight { get; set; }
        public decimal volume { get; set; }
        public string waybillNo { get; set; }
        public decimal length { get; set; }
        public decimal width { get; set; }
        public decimal height { get; set; }
        public string expType { get; set; }
    }

    /// <summary>
    /// 门店异常扫描（属性名即扫描表的列名）
    /// </summary>
    public class StoreEntity
    {
        public string empCode { get; set; }
        public string storeCode { get; set; }
        public string phone { get; set; }
        public string waybillNo { get; set; }
        public string expType { get; set; }
    }
}
