using System.Web;

namespace DotNet.Utilities
{
    /// <summary>
    /// 通过邮件服务（HTTP，BaseSystemInfo.MailServerUrl）发邮件
    /// </summary>
    public static class HttpMailUtilities
    {
        /// <summary>
        /// 发邮件：表单 systemCode、userCode、from、to、cc、bcc、body，邮件服务回答 BaseResult 的 JSON
        /// </summary>
        public static BaseResult Send(BaseUserInfo userInfo, string systemCode, string from, string to, string body, string cc, string bcc)
        {
            if (string.IsNullOrEmpty(BaseSystemInfo.MailServerUrl))
            {
                return BaseResult.Fail("没有设置邮件服务（MailServerUrl）");
            }
            string postData = "systemCode=" + HttpUtility.UrlEncode(systemCode) + "&userCode=" + HttpUtility.UrlEncode(userInfo == null ? string.Empty : userInfo.Code)
                + "&from=" + HttpUtility.UrlEncode(from) + "&to=" + HttpUtility.UrlEncode(to) + "&cc=" + HttpUtility.UrlEncode(cc) + "&bcc=" + HttpUtility.UrlEncode(bcc)
                + "&body=" + HttpUtility.UrlEncode(body);
            return JsonUtilities.FastFromJson<BaseResult>(HttpHelper.HttpPost(BaseSystemInfo.MailServerUrl, postData, 30));
        }
    }
}
