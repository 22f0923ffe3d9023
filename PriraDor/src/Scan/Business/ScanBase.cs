using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using DotNet.Utilities;

namespace Scan.Business
{
    /// <summary>
    /// 扫描的公共部分：登录的用户与网点、与服务器的时间差、本地库、分页的表格数据
    /// </summary>
    public class ScanBase
    {
        #region 设置与本地库
        /// <summary>
        /// 本机时间与服务器时间最多相差的秒数，超过时扫描不保存（本地时间异常）
        /// </summary>
        public const int MaxLeadSeconds = 600;

        /// <summary>
        /// 扫描服务器（上传、服务器时间）的网址，设置 ScanServerUrl
        /// </summary>
        public static string ScanServerUrl = ConfigurationManager.AppSettings["ScanServerUrl"] ?? "http://127.0.0.1:18080/api/Scan/";

        /// <summary>
        /// 网点余额接口的网址，设置 SiteBalanceApiUrl
        /// </summary>
        public static string SiteBalanceApiUrl = ConfigurationManager.AppSettings["SiteBalanceApiUrl"] ?? "http://sitebalanceapi.example:8098/API/BalanceScan/GetBalanceMoney";

        private static IDbHelper dbHelper;

        /// <summary>
        /// 本地库 DataBase/PriraDor.db
        /// </summary>
        public static IDbHelper DbHelper
        {
            get { return dbHelper ?? (dbHelper = DbHelperFactory.GetHelper(CurrentDbType.SQLite, "Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "PriraDor.db"))); }
        }

        /// <summary>
        /// 启动：按 DataBase/PriraDor.sql 建立本地库缺少的表，记下登录用户、与服务器的时间差，读缓存
        /// </summary>
        public static void Start(BaseUserInfo userInfo)
        {
            DbHelper.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "PriraDor.sql")));
            BaseSystemInfo.UserInfo = userInfo;
            GlobalCache.Instance.LoginUserInfo.localTime = DateTime.Now.ToString(BaseSystemInfo.DateTimeFormat);
            string serverTime = GetServerTime();
            GetLeadTime = string.IsNullOrEmpty(serverTime) ? 0 : (int)Math.Round((BaseBusinessLogic.ConvertToDateTime(serverTime) - DateTime.Now).TotalSeconds);
            GlobalCache.Instance.Load();
        }
        #endregion

        #region 用户与时间
        /// <summary>
        /// 操作员
        /// </summary>
        public static string GetUserName
        {
            get { return BaseSystemInfo.UserInfo == null ? string.Empty : BaseSystemInfo.UserInfo.UserName; }
        }

        /// <summary>
        /// 操作网点名称
        /// </summary>
        public static string GetOrgName
        {
            get { return BaseSystemInfo.UserInfo == null ? string.Empty : BaseSystemInfo.UserInfo.CompanyName; }
        }

        /// <summary>
        /// 操作网点编号
        /// </summary>
        public static string GetOpOrgCode
        {
            get { return BaseSystemInfo.UserInfo == null ? string.Empty : BaseSystemInfo.UserInfo.CompanyCode; }
        }

        /// <summary>
        /// 服务器时间比本机快的秒数（启动时量出）
        /// </summary>
        public static int GetLeadTime { get; set; }

        /// <summary>
        /// 扫描服务器的时间，取不到时为空
        /// </summary>
        public static string GetServerTime()
        {
            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    var result = JsonUtilities.FastFromJson<BaseResult>(client.DownloadString(ScanServerUrl + "ServerTime"));
                    return result.Status ? result.ResultValue : string.Empty;
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex, "取服务器时间失败");
                return string.Empty;
            }
        }

        /// <summary>
        /// 把出错的情况（用户、网点、异常）发邮件给总部
        /// </summary>
        public static void SendEmail(Exception exception)
        {
            var userInfo = BaseSystemInfo.UserInfo ?? new BaseUserInfo();
            string body = "UserCode:" + userInfo.Code + "\nUserName:" + userInfo.UserName + "\nCompanyCode:" + userInfo.CompanyCode + "\nCompanyName:" + userInfo.CompanyName + "\nException:" + exception + "\n";
            try
            {
                BaseResult result = HttpMailUtilities.Send(userInfo, "Base", "notify@mail.example", "support@mail.example", body, null, null);
                if (!result.Status)
                {
                    LogUtilities.WriteLine("邮件发送失败：" + result.StatusMessage);
                }
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
            }
        }
        #endregion

        #region 表格数据
        /// <summary>
        /// 一页表格数据（JSON）。不筛选时是该页还没上传的扫描；筛选时是已上传的历史，
        /// 扫描时间从 beginTime 起、到 endTime 为止（按 endTime 的长度比，"2026-12-14" 含这一整天），单号含 waybillNo
        /// </summary>
        public void GetPageGridData(ScanPageType pageType, out string rows, out string pageCount, bool filtered, string beginTime, string endTime, string waybillNo, int pageIndex, int pageSize)
        {
            string table = (filtered ? "His" : "Scan") + (UploadTypeEnum)pageType;
            string where = filtered ? " WHERE SCANTIME >= @BeginTime AND substr(SCANTIME, 1, length(@EndTime)) <= @EndTime AND WAYBILLNO LIKE '%' || @WaybillNo || '%'" : string.Empty;
            Func<System.Data.IDbDataParameter[]> parameters = () => filtered
                ? new[] { DbHelper.MakeParameter("BeginTime", beginTime ?? string.Empty), DbHelper.MakeParameter("EndTime", endTime ?? string.Empty), DbHelper.MakeParameter("WaybillNo", waybillNo ?? string.Empty) }
                : new System.Data.IDbDataParameter[0];
            int count = Convert.ToInt32(DbHelper.ExecuteScalar("SELECT COUNT(*) FROM " + table + where, parameters()));
            pageCount = ((count + pageSize - 1) / pageSize).ToString();
            var pageParameters = new System.Collections.Generic.List<System.Data.IDbDataParameter>(parameters()) { DbHelper.MakeParameter("PageSize", pageSize), DbHelper.MakeParameter("Skip", (pageIndex - 1) * pageSize) };
            rows = JsonUtilities.FastToJson(DbHelper.Fill("SELECT * FROM " + table + where + " ORDER BY ID DESC LIMIT @PageSize OFFSET @Skip", pageParameters.ToArray()));
        }
        #endregion
    }
}
