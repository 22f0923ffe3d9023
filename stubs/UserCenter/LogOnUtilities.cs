// 替身：代替用户中心的登录服务（登录服务不重建）。用户记在用户中心库（本地 SQLite 的 BaseUser、BaseOrganize、
// BaseUserContact 表）里：一个网点里的用户名第一次登录时登记下来，以后登录要核对密码。
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// 用户中心登录
    /// </summary>
    public static class LogOnUtilities
    {
        /// <summary>
        /// 按网点、用户名、密码登录
        /// </summary>
        /// <param name="dbHelper">用户中心库</param>
        /// <param name="companyName">网点</param>
        /// <param name="userName">用户名</param>
        /// <param name="password">密码</param>
        /// <returns>登录结果，成功时 Data 是当前用户</returns>
        public static JsonResult<BaseUserInfo> LogOnByCompany(IDbHelper dbHelper, string companyName, string userName, string password)
        {
            var result = new JsonResult<BaseUserInfo>();
            var now = DateTime.Now.ToString(BaseSystemInfo.DateTimeFormat);
            var organize = dbHelper.Fill("SELECT Id, Code, FullName FROM BaseOrganize WHERE FullName = " + dbHelper.GetParameter("FullName"), new[] { dbHelper.MakeParameter("FullName", companyName) });
            string companyId;
            if (organize.Rows.Count == 0)
            {
                companyId = Guid.NewGuid().ToString("N");
                dbHelper.ExecuteNonQuery("INSERT INTO BaseOrganize (Id, Code, FullName, CreateOn) VALUES (" + dbHelper.GetParameter("Id") + ", " + dbHelper.GetParameter("FullName") + ", " + dbHelper.GetParameter("FullName") + ", " + dbHelper.GetParameter("CreateOn") + ")",
                    new[] { dbHelper.MakeParameter("Id", companyId), dbHelper.MakeParameter("FullName", companyName), dbHelper.MakeParameter("CreateOn", now) });
            }
            else
            {
                companyId = organize.Rows[0]["Id"].ToString();
            }
            var passwordHash = Convert.ToBase64String(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(userName + "|" + password)));
            var user = dbHelper.Fill("SELECT Id, UserPassword FROM BaseUser WHERE CompanyId = " + dbHelper.GetParameter("CompanyId") + " AND UserName = " + dbHelper.GetParameter("UserName"),
                new[] { dbHelper.MakeParameter("CompanyId", companyId), dbHelper.MakeParameter("UserName", userName) });
            string userId;
            if (user.Rows.Count == 0)
            {
                userId = Guid.NewGuid().ToString("N");
                dbHelper.ExecuteNonQuery("INSERT INTO BaseUser (Id, Code, UserName, RealName, CompanyId, CompanyName, UserPassword, CreateOn) VALUES ("
                    + dbHelper.GetParameter("Id") + ", " + dbHelper.GetParameter("UserName") + ", " + dbHelper.GetParameter("UserName") + ", " + dbHelper.GetParameter("UserName") + ", "
                    + dbHelper.GetParameter("CompanyId") + ", " + dbHelper.GetParameter("CompanyName") + ", " + dbHelper.GetParameter("UserPassword") + ", " + dbHelper.GetParameter("CreateOn") + ")",
                    new[] { dbHelper.MakeParameter("Id", userId), dbHelper.MakeParameter("UserName", userName), dbHelper.MakeParameter("CompanyId", companyId), dbHelper.MakeParameter("CompanyName", companyName), dbHelper.MakeParameter("UserPassword", passwordHash), dbHelper.MakeParameter("CreateOn", now) });
                dbHelper.ExecuteNonQuery("INSERT INTO BaseUserContact (Id, CreateOn) VALUES (" + dbHelper.GetParameter("Id") + ", " + dbHelper.GetParameter("CreateOn") + ")",
                    new[] { dbHelper.MakeParameter("Id", userId), dbHelper.MakeParameter("CreateOn", now) });
            }
            else if (user.Rows[0]["UserPassword"].ToString() != passwordHash)
            {
                result.Status = false;
                result.StatusCode = Status.Failed.ToString();
                result.StatusMessage = "密码错误";
                return result;
            }
            else
            {
                userId = user.Rows[0]["Id"].ToString();
            }
            result.Data = new BaseUserInfo
            {
                Id = userId,
                Code = userName,
                UserName = userName,
                RealName = userName,
                CompanyId = companyId,
                CompanyCode = companyName,
                CompanyName = companyName
            };
            result.StatusMessage = "登录成功";
            return result;
        }
    }
}
