// 替身：用户中心的用户同步（/webapiv46/api/Synchronous/GetTopLimitTable）、微信二维码（/WebAPIV46/API/WeChat/GetUserQrCode，
// 图片 /WebAPIV46/API/WeChat/QrCode）与意见反馈（/WebAPIV46/API/FeedBack/Add）。数据是用户中心库（SQLite 文件：用户 BaseUser，
// 反馈 BaseFeedBack），启动时给出，可以就是主程序的本地库（主程序在那里读用户中心的资料）。
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using DotNet.Utilities;
using QRCoder;

namespace Stubs
{
    /// <summary>
    /// 用户中心服务
    /// </summary>
    public class UserCenterService
    {
        private readonly IDbHelper dbHelper;

        /// <summary>
        /// 构造函数：建立缺少的表
        /// </summary>
        /// <param name="dataFile">用户中心库（SQLite 文件）</param>
        public UserCenterService(string dataFile)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(dataFile)));
            dbHelper = DbHelperFactory.GetHelper(CurrentDbType.SQLite, "Data Source=" + dataFile);
            dbHelper.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS BaseUser (Id TEXT PRIMARY KEY, Code TEXT, UserName TEXT, RealName TEXT, CompanyId TEXT, CompanyCode TEXT, CompanyName TEXT, UserPassword TEXT, Enabled INTEGER DEFAULT 1, DeletionStateCode INTEGER DEFAULT 0, CreateOn TEXT, ModifiedOn TEXT);"
                + "CREATE TABLE IF NOT EXISTS BaseFeedBack (Id INTEGER PRIMARY KEY AUTOINCREMENT, UserId TEXT, UserName TEXT, Content TEXT, Contact TEXT, CreateOn TEXT)");
        }

        /// <summary>
        /// 登记路由
        /// </summary>
        public void Register(StubServer server)
        {
            server.Add("/webapiv46/api/Synchronous/GetTopLimitTable", GetTopLimitTable);
            server.Add("/WebAPIV46/API/WeChat/GetUserQrCode", GetUserQrCode);
            server.Add("/WebAPIV46/API/WeChat/QrCode", QrCode);
            server.Add("/WebAPIV46/API/FeedBack/Add", AddFeedBack);
        }

        /// <summary>
        /// 当前用户（表单 userInfo，JSON）；没有时为 null
        /// </summary>
        private static BaseUserInfo ReadUser(NameValueCollection form)
        {
            return string.IsNullOrEmpty(form["userInfo"]) ? null : JsonUtilities.FastFromJson<BaseUserInfo>(form["userInfo"]);
        }

        /// <summary>
        /// 同步：当前用户网点里 modifiedOn 以后改过的用户，最多 topLimit 个，回答 JsonResult&lt;DataTable&gt;
        /// </summary>
        private void GetTopLimitTable(HttpListenerContext context, NameValueCollection form)
        {
            var userInfo = ReadUser(form);
            if (userInfo == null || !"BaseUser".Equals(form["tableName"], StringComparison.OrdinalIgnoreCase))
            {
                StubServer.WriteJson(context, new JsonResult<object> { Status = false, StatusCode = Status.Failed.ToString(), StatusMessage = "没有登录，或不能同步这张表" });
                return;
            }
            var table = dbHelper.Fill("SELECT Id, Code, RealName, CompanyId, CompanyCode, CompanyName, Enabled, DeletionStateCode, ModifiedOn FROM BaseUser WHERE CompanyId = @CompanyId AND (ModifiedOn IS NULL OR ModifiedOn >= @ModifiedOn) ORDER BY Code LIMIT @TopLimit",
                new[] { dbHelper.MakeParameter("CompanyId", userInfo.CompanyId), dbHelper.MakeParameter("ModifiedOn", form["modifiedOn"] ?? string.Empty), dbHelper.MakeParameter("TopLimit", ConvertUtility.ToInt(form["topLimit"])) });
            StubServer.WriteJson(context, new JsonResult<System.Data.DataTable> { StatusCode = Status.OK.ToString(), Data = table });
        }

        /// <summary>
        /// 用户的微信二维码：当前用户网点里有这个编号（userCode）的用户时，ResultValue 是二维码图片的网址
        /// </summary>
        private void GetUserQrCode(HttpListenerContext context, NameValueCollection form)
        {
            var userInfo = ReadUser(form);
            string userCode = form["userCode"] ?? string.Empty;
            var count = userInfo == null ? 0 : ConvertUtility.ToInt(dbHelper.ExecuteScalar("SELECT COUNT(*) FROM BaseUser WHERE CompanyId = @CompanyId AND Code = @Code",
                new[] { dbHelper.MakeParameter("CompanyId", userInfo.CompanyId), dbHelper.MakeParameter("Code", userCode) }));
            if (count == 0)
            {
                StubServer.WriteJson(context, BaseResult.Fail("用户中心没有这个用户：" + userCode));
                return;
            }
            string url = context.Request.Url.GetLeftPart(UriPartial.Authority) + "/WebAPIV46/API/WeChat/QrCode?userCode=" + Uri.EscapeDataString(userCode);
            StubServer.WriteJson(context, new BaseResult { Status = true, StatusCode = Status.OK.ToString(), StatusMessage = "获取成功", ResultValue = url });
        }

        /// <summary>
        /// 二维码图片（PNG），内容是用户编号
        /// </summary>
        private void QrCode(HttpListenerContext context, NameValueCollection form)
        {
            using (var generator = new QRCodeGenerator())
            using (var data = generator.CreateQrCode(form["userCode"] ?? string.Empty, QRCodeGenerator.ECCLevel.M))
            using (var bitmap = new QRCode(data).GetGraphic(8))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                StubServer.Write(context, 200, "image/png", stream.ToArray());
            }
        }

        /// <summary>
        /// 意见反馈：记下内容（content）与联系方式（contact）；没有内容时拒绝
        /// </summary>
        private void AddFeedBack(HttpListenerContext context, NameValueCollection form)
        {
            var userInfo = ReadUser(form) ?? new BaseUserInfo();
            if (string.IsNullOrWhiteSpace(form["content"]))
            {
                StubServer.WriteJson(context, BaseResult.Fail("反馈内容为空"));
                return;
            }
            dbHelper.ExecuteNonQuery("INSERT INTO BaseFeedBack (UserId, UserName, Content, Contact, CreateOn) VALUES (@UserId, @UserName, @Content, @Contact, @CreateOn)",
                new[] { dbHelper.MakeParameter("UserId", userInfo.Id), dbHelper.MakeParameter("UserName", userInfo.UserName), dbHelper.MakeParameter("Content", form["content"]),
                    dbHelper.MakeParameter("Contact", form["contact"]), dbHelper.MakeParameter("CreateOn", DateTime.Now.ToString(BaseSystemInfo.DateTimeFormat)) });
            StubServer.WriteJson(context, new BaseResult { Status = true, StatusCode = Status.OK.ToString(), StatusMessage = "感谢您的反馈" });
        }
    }
}
