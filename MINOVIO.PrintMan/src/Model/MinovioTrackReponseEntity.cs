/*
 * Describes a tracking reply for Json.NET. MinovioTrackReponseEntity carries status fields, a
 * record count and an array of Datum, and each Datum carries an array of ScanList entries.
 */
namespace MINOVIO.PrintMan.Model
{
    /// <summary>
    /// None of these classes has JsonProperty attributes, so Json.NET matches JSON keys to property
    /// names by its default rule, which on reading falls back to a case-insensitive match.
    /// </summary>
    public class ScanList
    {
        public string Id { get; set; }
        public string ScanType { get; set; }
        public string PreOrNext { get; set; }
        public string EmployeeId { get; set; }
        /// <summary>
        /// Properties typed object get whatever Json.NET builds for the incoming token, such as a
        /// string, a number, null or a JToken, so readers must check the runtime type before using
        /// them.
        /// </summary>
        public object EmployeeMobile { get; set; }
        public string PickerName { get; set; }
        public object PickerMobile { get; set; }
        public string PickerId { get; set; }
        public string EmployeeName { get; set; }
        public string UploadSiteId { get; set; }
        public string UploadSiteName { get; set; }
        public object UploadSiteMobile { get; set; }
        public string ScanDate { get; set; }
        public string UploadDate { get; set; }
        public string Memo { get; set; }
        public string PdaSn { get; set; }
        public string Weight { get; set; }
        public object BanCi { get; set; }
        public string Pieces { get; set; }
        public object Remark { get; set; }
        public string GoodsCategory { get; set; }
        public string ImageUrl { get; set; }
        public object PackageNo { get; set; }
        public object CarSignCode { get; set; }
        public object Dispatch { get; set; }
    }

    public class Datum
    {
        public string Id { get; set; }
        public string SignMan { get; set; }
        public object SendMan { get; set; }
        public object UploadSiteName { get; set; }
        public object SendSiteName { get; set; }
        public object SendSiteMobile { get; set; }
        public object TargetSiteName { get; set; }
        public object TargetSiteMobile { get; set; }
        public object CurrentSiteName { get; set; }
        public object CurrentSiteMobile { get; set; }
        public object CurrentType { get; set; }
        public object SignTime { get; set; }
        public object UploadTime { get; set; }
        /// <summary>
        /// ScanList stays null when the reply leaves it out, so check for null before looping over
        /// it.
        /// </summary>
        public ScanList[] ScanList { get; set; }
        public object BillCodeList { get; set; }
        public int BillCodeCount { get; set; }
        public object Bill { get; set; }
    }

    public class MinovioTrackReponseEntity
    {
        public Datum[] Data { get; set; }
        public bool Status { get; set; }
        public string ResultValue { get; set; }
        public string StatusCode { get; set; }
        public string StatusMessage { get; set; }
        public int RecordCount { get; set; }
    }
}
