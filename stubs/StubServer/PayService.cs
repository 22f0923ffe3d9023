// 替身：锦珠聚合支付的付款码支付（JinZhuPayUtilities.Pay 调用的 /jztmicropay/jsgdjspay.htm）。收费服务不重建：
// 一律回答未付款（HTTP 402），只有测试自己调用 SetPaid 登记过的付款码才回答付款成功。
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace Stubs
{
    /// <summary>
    /// 支付服务
    /// </summary>
    public class PayService
    {
        private static readonly HashSet<string> PaidAuthCodes = new HashSet<string>();

        /// <summary>
        /// 登记路由
        /// </summary>
        public void Register(StubServer server)
        {
            server.Add("/jztmicropay/jsgdjspay.htm", Pay);
        }

        /// <summary>
        /// 把一个付款码记为已付款（只给测试用）
        /// </summary>
        /// <param name="authCode">付款码</param>
        public static void SetPaid(string authCode)
        {
            lock (PaidAuthCodes)
            {
                PaidAuthCodes.Add(authCode);
            }
        }

        /// <summary>
        /// 付款：查询串 authcode（付款码）、out_trade_no（运单号）、total_fee（分）
        /// </summary>
        private void Pay(HttpListenerContext context, NameValueCollection form)
        {
            lock (PaidAuthCodes)
            {
                if (!PaidAuthCodes.Contains(form["authcode"] ?? string.Empty))
                {
                    StubServer.Write(context, 402, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("未付款"));
                    return;
                }
            }
            StubServer.WriteJson(context, new { result_code = "SUCCESS", out_trade_no = form["out_trade_no"], total_fee = form["total_fee"] });
        }
    }
}
