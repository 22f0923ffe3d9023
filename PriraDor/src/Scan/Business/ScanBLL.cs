using System.Collections.Generic;
using System.Data;
using DotNet.Utilities;

namespace Scan.Business
{
    /// <summary>
    /// 手持揽件扫描（收件）
    /// </summary>
    public class ReceiveScan : ScanStorage
    {
        public ReceiveScan() : base(UploadTypeEnum.PickUp) { }

        public List<ListItem> BindGoodsType()
        {
            return Bind("SELECT CODE, NAME FROM BaseGoodsType ORDER BY CODE");
        }

        public List<ListItem> BindEmployee()
        {
            return Bind("SELECT CODE, NAME FROM BaseEmployee ORDER BY CODE");
        }

        public List<ListItem> BindAdmRegions()
        {
            return Bind("SELECT CODE, NAME FROM BaseRegion ORDER BY CODE");
        }

        public List<ListItem> BindEffecType()
        {
            return Bind("SELECT CODE, NAME FROM BaseEffectType ORDER BY CODE");
        }

        public bool SaveData(PickUpEntity entity, bool upload, string leadTime, out string errorMsg, out string strContent, out string time, out string scantype, out bool isUploaded)
        {
            return Save(Fields(entity), upload, leadTime, out errorMsg, out strContent, out time, out scantype, out isUploaded);
        }
    }

    /// <summary>
    /// 豆豆侠揽件扫描
    /// </summary>
    public class ScanPickUpSale : ScanStorage
    {
        public ScanPickUpSale() : base(UploadTypeEnum.PickUpSale) { }

        public bool SaveData(PickUpSaleEntity entity, bool upload, string leadTime, out string errorMsg, out string strContent, out string time, out string scantype, out bool isUploaded)
        {
            return Save(Fields(entity), upload, leadTime, out errorMsg, out strContent, out time, out scantype, out isUploaded);
        }
    }

    /// <summary>
    /// 装车扫描
    /// </summary>
    public class ScanSend : ScanStorage
    {
        public ScanSend() : base(UploadTypeEnum.Load) { }

        public List<ListItem> BindNextOrgs()
        {
            return Bind("SELECT CODE, NAME FROM BaseOrganize ORDER BY CODE");
        }

        public bool SaveData(LoadEntity entity, bool upload, out string errorMsg, out string strContent, out string time, out string scantype, out bool isUploaded)
        {
            return Save(Fields(entity), upload, ScanBase.GetLeadTime.ToString(), out errorMsg, out strContent, out time, out scantype, out isUploaded);
        }
    }

    /// <summary>
    /// 配载发出扫描
    /// </summary>
    public class ScanBagSend : ScanStorage
    {
        public ScanBagSend() : base(UploadTypeEnum.BagSend) { }

        public bool SaveData(LoadBagEntity entity, out string errorMsg, out string strContent, out string time, out string scantype, out bool isUploaded)
        {
            return Save(Fields(entity), false, ScanBase.GetLeadTime.ToString(), out errorMsg, out strContent, out time, out scantype, out isUploaded);
        }
    }

    /// <summary>
    /// 航空配载发出扫描
    /// </summary>
    public class ScanAirBagSend : ScanStorage
    {
        public ScanAirBagSend() : base(UploadTypeEnum.AirBagSend) { }

        public bool SaveData(LoadAirBagEntity entity, out string errorMsg, out string strContent, out string time, out string scantype, out bool isUploaded)
        {
            return Save(Fields(entity), false, ScanBase.GetLeadTime.ToString(), out errorMsg, out strContent, out time, out scantype, out isUploaded);
        }
    }

    /// <summary>
    /// 干线发出扫描
    /// </summary>
    public class ScanLoadSend : ScanStorage
    {
        public ScanLoadSend() : base(UploadTypeEnum.LoadSend) { }

        public bool SaveData(LoadSendEntity entity, out string errorMsg, out string strContent, out string time, out string scantype, out bool isUploaded)
        {
            return Save(Fields(entity), false, ScanBase.GetLeadTime.ToString(), out errorMsg, out strContent, out time, out scantype, out isUploaded);
        }
    }

    /// <summary>
    /// 到件入库扫描
    /// </summary>
    public class ScanArrival : ScanStorage
    {
        public ScanArrival() : base(UploadTypeEnum.Unload) { }

        public bool SaveData(UnloadEntity entity, bool upload, out string errorMsg, out string strContent, out string time, out string scantype, out bool isUploaded)
        {
            return Save(Fields(entity), upload, ScanBase.GetLeadTime.ToString(), out errorMsg, out strContent, out time, out scantype, out isUploaded);
        }
    }

    /// <summary>
    /// 航空称重（航空到件）扫描
    /// </summary>
    public class ScanAirWeigh : ScanStorage
    {
        public ScanAirWeigh() : base(UploadTypeEnum.AviationUnload) { }

        public bool SaveData(AviationUnloadEntity entity, bool upload, out string errorMsg, out string strContent, out string time, out string scantype, out bool isUploaded)
        {
            return Save(Fields(entity), upload, ScanBase.GetLeadTime.ToString(), out errorMsg, out strContent, out time, out scantype, out isUploaded);
        }
    }

    /// <summary>
    /// 派件出仓扫描
    /// </summary>
    public class ScanDispatch : ScanStorage
    {
        public ScanDispatch() : base(UploadTypeEnum.Delivery) { }

        public bool SaveData(DeliveryEntity entity, bool upload, out string errorMsg, out string strContent, out string time, out string scantype, out bool isUploaded)
        {
            return Save(Fields(entity), upload, ScanBase.GetLeadTime.ToString(), out errorMsg, out strContent, out time, out scantype, out isUploaded);
        }
    }

    /// <summary>
    /// 签收扫描
    /// </summary>
    public class ScanSign : ScanStorage
    {
        public ScanSign() : base(UploadTypeEnum.Signature) { }

        /// <summary>
        /// 签收人（签收人设置里的名字）
        /// </summary>
        public List<ListItem> BindReceipients()
        {
            return Bind("SELECT NAME, NAME FROM ReceipientSet ORDER BY PRINTCODE, ID");
        }

        /// <summary>
        /// 存一条签收；strContent 为扫描类型，count 为这个单号签收扫过的次数，称重的 icWeight、writeOffWeightTime 这里没有（空）
        /// </summary>
        public bool SaveData(string waybillNo, string goodsType, string empCode, string signer, string remark, string leadTime, string expType,
            out string errorMsg, out string icWeight, out string time, out string strContent, out bool isUploaded, out int count, out string writeOffWeightTime)
        {
            var fields = new Dictionary<string, object> { { "WAYBILLNO", waybillNo }, { "GOODSTYPE", goodsType }, { "EMPCODE", empCode }, { "SIGNER", signer }, { "REMARK", remark }, { "EXPTYPE", expType } };
            string scantype;
            bool result = Save(fields, false, leadTime, out errorMsg, out strContent, out time, out scantype, out isUploaded);
            strContent = scantype;
            icWeight = writeOffWeightTime = string.Empty;
            count = CountOf(waybillNo);
            return result;
        }
    }

    /// <summary>
    /// 留仓扫描
    /// </summary>
    public class ScanDetain : ScanStorage
    {
        public ScanDetain() : base(UploadTypeEnum.Stay) { }

        public bool SaveData(StayEntity entity, bool upload, out string errorMsg, out string strContent, out string time, out string scantype, out bool isUploaded)
        {
            return Save(Fields(entity), upload, ScanBase.GetLeadTime.ToString(), out errorMsg, out strContent, out time, out scantype, out isUploaded);
        }
    }

    /// <summary>
    /// 问题件扫描
    /// </summary>
    public class ScanProblem : ScanStorage
    {
        public ScanProblem() : base(UploadTypeEnum.Issue) { }

        public List<ListItem> BindProblemTypes()
        {
            return Bind("SELECT CODE, NAME FROM BaseProblemType ORDER BY CODE");
        }

        /// <summary>
        /// 存一条问题件，images 是所选图片的路径（分号隔开）；count 为这个单号扫过的次数，有图片时 imageId 为这条扫描的主键
        /// </summary>
        public bool SaveData(IssueEntity entity, bool upload, string images, out string errorMsg, out string strContent, out string time, out string scantype, out bool isUploaded, out int count, out string imageId)
        {
            var fields = Fields(entity);
            fields["IMAGES"] = images;
            bool result = Save(fields, upload, ScanBase.GetLeadTime.ToString(), out errorMsg, out strContent, out time, out scantype, out isUploaded);
            count = CountOf(entity.waybillNo);
            imageId = string.IsNullOrEmpty(images) ? string.Empty : SavedId;
            return result;
        }
    }

    /// <summary>
    /// 门店异常扫描
    /// </summary>
    public class StoreBLL : ScanStorage
    {
        public StoreBLL() : base(UploadTypeEnum.Store) { }

        public bool SaveData(StoreEntity entity, out string errorMsg, out string strContent, out string time, out string scantype, out bool isUploaded)
        {
            return Save(Fields(entity), false, ScanBase.GetLeadTime.ToString(), out errorMsg, out strContent, out time, out scantype, out isUploaded);
        }
    }

    /// <summary>
    /// 签收人设置（表 ReceipientSet）
    /// </summary>
    public class ScanReceipientSet : ScanStorage
    {
        public ScanReceipientSet() : base("ReceipientSet") { }

        public DataTable GetData()
        {
            return DbHelper.Fill("SELECT ID, NAME, PRINTCODE FROM ReceipientSet ORDER BY PRINTCODE, ID");
        }

        public bool DeleteData(string id)
        {
            return DeleteData(new[] { id });
        }

        public bool SaveData(string name, int printCode, out string errorMsg, out string strContent, out string time, out string scantype, out bool isUploaded)
        {
            time = System.DateTime.Now.ToString(BaseSystemInfo.DateTimeFormat);
            DbHelper.ExecuteNonQuery("INSERT INTO ReceipientSet (NAME, PRINTCODE, USERCODE, ORGCODE, CREATEON) VALUES (@Name, @PrintCode, @UserCode, @OrgCode, @CreateOn)",
                new[] { DbHelper.MakeParameter("Name", name), DbHelper.MakeParameter("PrintCode", printCode), DbHelper.MakeParameter("UserCode", BaseSystemInfo.UserInfo == null ? string.Empty : BaseSystemInfo.UserInfo.Code), DbHelper.MakeParameter("OrgCode", ScanBase.GetOpOrgCode), DbHelper.MakeParameter("CreateOn", time) });
            errorMsg = string.Empty;
            strContent = name;
            scantype = "签收人设置";
            isUploaded = false;
            return true;
        }
    }

    /// <summary>
    /// 路由（航空配载）
    /// </summary>
    public class RouteBLL
    {
        public bool ExistRouteCode(string routeCode)
        {
            return !string.IsNullOrEmpty(ScanStorage.Lookup("SELECT CODE FROM BaseRoute WHERE CODE = @Value", routeCode));
        }

        /// <summary>
        /// 路由的下一站
        /// </summary>
        public string GetNextOrgCode(string routeCode)
        {
            return ScanStorage.Lookup("SELECT NEXTORGCODE FROM BaseRoute WHERE CODE = @Value", routeCode);
        }

        public List<ListItem> BindRouteCode()
        {
            return ScanStorage.Bind("SELECT CODE, NAME FROM BaseRoute ORDER BY CODE");
        }
    }

    /// <summary>
    /// 门店
    /// </summary>
    public class ScanStoreBLL
    {
        public List<ListItem> BindStore()
        {
            return ScanStorage.Bind("SELECT CODE, NAME FROM BaseStore ORDER BY CODE");
        }
    }

    /// <summary>
    /// 客户
    /// </summary>
    public class BaseCostomBLL
    {
        public List<ListItem> BindCostom()
        {
            return ScanStorage.Bind("SELECT CODE, NAME FROM BaseCustomer ORDER BY CODE");
        }
    }
}
