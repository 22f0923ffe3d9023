// 替身：网点余额接口（PriraDor 的 GetBalanceMoney 调用的 /API/BalanceScan/GetBalanceMoney）。
// 余额在数据文件夹的 SQLite 文件 SiteBalance.db 的 SiteBalance 表里（网点编号、中心编号、余额）。
using System.Collections.Specialized;
using System.IO;
using System.Net;
using DotNet.Utilities;

namespace Stubs
{
    /// <summary>
    /// 网点余额服务
    /// </summary>
    public class SiteBalanceService
    {
        private readonly IDbHelper dbHelper;

        /// <summary>
        /// 构造函数：建立余额表
        /// </summary>
        /// <param name="dataFile">SQLite 文件</param>
        public SiteBalanceService(string dataFile)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(dataFile));
            dbHelper = DbHelperFactory.GetHelper(CurrentDbType.SQLite, "Data Source=" + dataFile);
            dbHelper.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS SiteBalance (SiteCode TEXT, CenterCode TEXT, Money TEXT, PRIMARY KEY (SiteCode, CenterCode))");
        }

        /// <summary>
        /// 登记路由
        /// </summary>
        public void Register(StubServer server)
        {
            server.Add("/API/BalanceScan/GetBalanceMoney", GetBalanceMoney);
        }

        /// <summary>
        /// 余额：查询串 siteCode、centerCode；回答 {Status, ResultValue}，没有这个网点时 Status 为假
        /// </summary>
        private void GetBalanceMoney(HttpListenerContext context, NameValueCollection form)
        {
            var money = dbHelper.ExecuteScalar("SELECT Money FROM SiteBalance WHERE SiteCode = @SiteCode AND CenterCode = @CenterCode",
                new[] { dbHelper.MakeParameter("SiteCode", form["siteCode"] ?? string.Empty), dbHelper.MakeParameter("CenterCode", form["centerCode"] ?? string.Empty) });
            StubServer.WriteJson(context, money == null ? BaseResult.Fail("没有这个网点的余额") : new BaseResult { Status = true, ResultValue = money.ToString() });
        }
    }
}
