// 替身：通过 HTTP 发邮件的邮件服务（HttpMailUtilities.Send 调用的 /api/Mail/Send，PriraDor 的本地库损坏时报告总部）。
// 不发出邮件：每封信按收到的次序写进数据文件夹的 Mail 文件夹（一封一个文本文件），回答 BaseResult。
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using DotNet.Utilities;

namespace Stubs
{
    /// <summary>
    /// 邮件服务
    /// </summary>
    public class MailService
    {
        private readonly string folder;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="folder">存邮件的文件夹</param>
        public MailService(string folder)
        {
            this.folder = folder;
        }

        /// <summary>
        /// 登记路由
        /// </summary>
        public void Register(StubServer server)
        {
            server.Add("/api/Mail/Send", Send);
        }

        /// <summary>
        /// 收一封信：表单 systemCode、userCode、from、to、cc、bcc、body；没有收件人时失败
        /// </summary>
        private void Send(HttpListenerContext context, NameValueCollection form)
        {
            if (string.IsNullOrEmpty(form["to"]))
            {
                StubServer.WriteJson(context, BaseResult.Fail("没有收件人"));
                return;
            }
            Directory.CreateDirectory(folder);
            string fileName = Path.Combine(folder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".txt");
            File.WriteAllText(fileName, "From: " + form["from"] + "\nTo: " + form["to"] + "\nCc: " + form["cc"] + "\nBcc: " + form["bcc"] + "\nSystem: " + form["systemCode"] + "\nUser: " + form["userCode"] + "\n\n" + form["body"], Encoding.UTF8);
            StubServer.WriteJson(context, new BaseResult { Status = true, ResultValue = Path.GetFileName(fileName) });
        }
    }
}
