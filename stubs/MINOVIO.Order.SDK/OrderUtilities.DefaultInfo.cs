// 替身：MINOVIO 订单平台 SDK 的下单默认值（OrderUtilities.AddCreateOrderDefaultInfo、GetCreateOrderDefaultInfo）。
// 平台按当前用户保存一份默认值，这里存在本机 SQLite 文件的 CreateOrderDefaultInfo 表里（内容是 JSON）。
using DotNet.Utilities;
using MINOVIO.Order.Model;

namespace MINOVIO.Order.SDK
{
    /// <summary>
    /// 订单：下单默认值
    /// </summary>
    public static partial class OrderUtilities
    {
        /// <summary>
        /// 平台数据库，没有表时建立
        /// </summary>
        private static IDbHelper GetDefaultInfoDbHelper()
        {
            var dbHelper = DbHelperFactory.GetHelper(CurrentDbType.SQLite, Config.DbConnection);
            dbHelper.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS CreateOrderDefaultInfo (UserId TEXT PRIMARY KEY, Content TEXT)");
            return dbHelper;
        }

        /// <summary>
        /// 当前用户（没有登录时为空字符串）
        /// </summary>
        private static string CurrentUserId
        {
            get { return BaseSystemInfo.UserInfo == null ? string.Empty : BaseSystemInfo.UserInfo.Id; }
        }

        /// <summary>
        /// 保存当前用户的下单默认值
        /// </summary>
        public static BaseResult AddCreateOrderDefaultInfo(BaseCreateOrderDefaultInfoEntity entity)
        {
            var dbHelper = GetDefaultInfoDbHelper();
            int count = dbHelper.ExecuteNonQuery("INSERT OR REPLACE INTO CreateOrderDefaultInfo (UserId, Content) VALUES (" + dbHelper.GetParameter("UserId") + ", " + dbHelper.GetParameter("Content") + ")",
                new[] { dbHelper.MakeParameter("UserId", CurrentUserId), dbHelper.MakeParameter("Content", JsonUtilities.FastToJson(entity)) });
            return new BaseResult { Status = count > 0, StatusCode = (count > 0 ? Status.OK : Status.Failed).ToString() };
        }

        /// <summary>
        /// 取当前用户的下单默认值，没有保存过时 Status 为 false
        /// </summary>
        public static JsonResult<BaseCreateOrderDefaultInfoEntity> GetCreateOrderDefaultInfo()
        {
            var dbHelper = GetDefaultInfoDbHelper();
            string content = BaseBusinessLogic.ConvertToString(dbHelper.ExecuteScalar("SELECT Content FROM CreateOrderDefaultInfo WHERE UserId = " + dbHelper.GetParameter("UserId"),
                new[] { dbHelper.MakeParameter("UserId", CurrentUserId) }));
            if (string.IsNullOrEmpty(content))
            {
                return new JsonResult<BaseCreateOrderDefaultInfoEntity> { Status = false, StatusCode = Status.Failed.ToString(), StatusMessage = "服务器上没有下单默认值" };
            }
            return new JsonResult<BaseCreateOrderDefaultInfoEntity> { StatusCode = Status.OK.ToString(), Data = JsonUtilities.FastFromJson<BaseCreateOrderDefaultInfoEntity>(content) };
        }
    }
}
