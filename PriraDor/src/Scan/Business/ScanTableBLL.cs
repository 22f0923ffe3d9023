namespace Scan.Business
{
    // 各扫描表（未上传的扫描）的条数：GetTableCount
    public class PickUpBLL : ScanStorage { public PickUpBLL() : base(UploadTypeEnum.PickUp) { } }
    public class PickUpSaleBLL : ScanStorage { public PickUpSaleBLL() : base(UploadTypeEnum.PickUpSale) { } }
    public class LoadBLL : ScanStorage { public LoadBLL() : base(UploadTypeEnum.Load) { } }
    public class LoadBagBLL : ScanStorage { public LoadBagBLL() : base(UploadTypeEnum.BagSend) { } }
    public class LoadAirBagBLL : ScanStorage { public LoadAirBagBLL() : base(UploadTypeEnum.AirBagSend) { } }
    public class LoadSendBLL : ScanStorage { public LoadSendBLL() : base(UploadTypeEnum.LoadSend) { } }
    public class UnLoadBLL : ScanStorage { public UnLoadBLL() : base(UploadTypeEnum.Unload) { } }
    public class AviationUnloadBLL : ScanStorage { public AviationUnloadBLL() : base(UploadTypeEnum.AviationUnload) { } }
    public class DeliveryBLL : ScanStorage { public DeliveryBLL() : base(UploadTypeEnum.Delivery) { } }
    public class SignatureBLL : ScanStorage { public SignatureBLL() : base(UploadTypeEnum.Signature) { } }
    public class StayBLL : ScanStorage { public StayBLL() : base(UploadTypeEnum.Stay) { } }
    public class ProblemScanBLL : ScanStorage { public ProblemScanBLL() : base(UploadTypeEnum.Issue) { } }

    // 各历史表（已上传的扫描）：DeleteHisData
    public class HisPickupBLL : HisStorage { public HisPickupBLL() : base(UploadTypeEnum.PickUp) { } }
    public class HisLoadBLL : HisStorage { public HisLoadBLL() : base(UploadTypeEnum.Load) { } }
    public class HisUnloadBLL : HisStorage { public HisUnloadBLL() : base(UploadTypeEnum.Unload) { } }
    public class HisAviationUnloadBLL : HisStorage { public HisAviationUnloadBLL() : base(UploadTypeEnum.AviationUnload) { } }
    public class HisDeliveryBLL : HisStorage { public HisDeliveryBLL() : base(UploadTypeEnum.Delivery) { } }
    public class HisSignatureBLL : HisStorage { public HisSignatureBLL() : base(UploadTypeEnum.Signature) { } }
    public class HisStayBLL : HisStorage { public HisStayBLL() : base(UploadTypeEnum.Stay) { } }
    public class HisIssueBLL : HisStorage { public HisIssueBLL() : base(UploadTypeEnum.Issue) { } }
    public class HispickUpSaleBLL : HisStorage { public HispickUpSaleBLL() : base(UploadTypeEnum.PickUpSale) { } }
    public class HisLoadSendBLL : HisStorage { public HisLoadSendBLL() : base(UploadTypeEnum.LoadSend) { } }
    public class HisBagLoadBLL : HisStorage { public HisBagLoadBLL() : base(UploadTypeEnum.BagSend) { } }
    public class HisAirBagLoadBLL : HisStorage { public HisAirBagLoadBLL() : base(UploadTypeEnum.AirBagSend) { } }
    public class HisStoreBLL : HisStorage { public HisStoreBLL() : base(UploadTypeEnum.Store) { } }
}
