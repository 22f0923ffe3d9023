/*
 * Sends a payment request to a configured pay URL by HTTP GET. Pay formats the amount and builds a
 * parameter dictionary that includes a random string from GetRandomString and a serial number from
 * GetSerialNumber. It then signs the sorted parameters with MD5 plus the app secret and passes the
 * signed URL to HttpGet. GetSerialNumber shares a static counter guarded by a lock object.
 */
using DotNet.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace MINOVIO.PrintMan.Utilities
{
    public class JinZhuPayUtilities
    {

        public static readonly string AppId = "YOUR_APP_ID"; //开发者账号 
        public static readonly string AppSecret = "YOUR_APP_SECRET"; //接入密钥 


        /// <summary>
        /// 支付服务的网址（app.config 的 JinZhuPayUrl）
        /// </summary>
        public static string PayUrl = System.Configuration.ConfigurationManager.AppSettings["JinZhuPayUrl"];

        /// <summary>
        /// Guards count so that concurrent GetSerialNumber calls each take a distinct counter
        /// value.
        /// </summary>
        public static object _lock = new object();
        public static int count = 1;
        /// <summary>
        /// 锦珠支付宝聚合支付
        /// </summary>
        /// <param name="amount">支付金额</param>
        /// <param name="authCode">付款码</param>
        /// <param name="billCode">运单号（商户唯一支付单号）</param>
        /// <param name="goodsName">商品名称</param>
        public static void Pay(decimal amount, string authCode, string billCode, string goodsName = "快递费")
        {
            // decimal.ToString keeps the stored scale, so 12.00m gives "12.00", which is trimmed
            // to "12", while 12.50m stays "12.50"; the trimming only matches when the current
            // culture writes a period.
            var charge_fee = amount.ToString();
            if (charge_fee.EndsWith(".00"))
            {
                charge_fee = charge_fee.Substring(0, charge_fee.Length - 3);
            }
            else if (charge_fee.EndsWith(".0"))
            {
                charge_fee = charge_fee.Substring(0, charge_fee.Length - 2);
            }


            var data = new Dictionary<string, string> { 
                    { "app_id", AppId },
                    { "total_fee", charge_fee },
                    { "subject",   billCode + goodsName },
                    { "body",   billCode + goodsName },
                    { "authcode", authCode }, 
                    { "notify_url", GetRandomString(32) }, 
                    { "nonce_str",GetSerialNumber() }, 
                    { "version", "2.0"  },
                    { "out_trade_no", billCode } };

            // Sorting by key fixes the order that the signature covers; the secret is appended
            // after the sorted pairs and is sent only inside the MD5 hash, not as a parameter.
            var signstr = data.OrderBy(o => o.Key).ToDictionary(o => o.Key, p => p.Value);
            List<string> searchList = new List<string>();

            foreach (var k in signstr)
            {
                string name = string.Format("{0}={1}", k.Key, k.Value);
                searchList.Add(name);
            }
            var querystr = string.Join("&", searchList);
            var parastr = querystr + "&app_secret=" + AppSecret;

            var sign = SecretUtilitiesBase.md5(parastr).ToUpper();

            // The response text from HttpGet is not returned, and any exception it throws
            // propagates to the caller.
            HttpGet(string.Format("{0}?{1}&sign={2}", PayUrl, querystr, sign));
        }
        #region 支付宝聚合支付辅助方法

        /// <summary>
        /// 生成随机字符串
        /// </summary>
        /// <param name="iLength"></param>
        /// <returns></returns>
        public static string GetRandomString(int iLength)
        {
            string charstring = "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
            StringBuilder sb = new StringBuilder();
            Random rd = new Random();
            int iRandomMaxValueInteger = charstring.Length;
            // Picks each character independently from the 62-character set; a zero or negative
            // length yields an empty string.
            for (int i = 0; i < iLength; i++)
            {
                sb.Append(charstring.Substring(rd.Next(iRandomMaxValueInteger), 1));
            }
            return sb.ToString();
        }
        /// <summary>
        /// 生成流水号
        /// </summary>
        /// <returns></returns>
        public static string GetSerialNumber()
        {

            lock (_lock)
            {
                // The counter runs from 1 to 9999 and then wraps, which keeps the four-digit
                // field; for example, count 7 gives A, then twelve time digits, then 0007, for 17
                // characters in all.
                if (count >= 10000)
                {
                    count = 1;
                }
                string prefix = "A";
                string lsh = prefix + DateTime.Now.ToString("yyMMddHHmmss") + count.ToString("0000");

                count++;

                return lsh;
            }
        }
        /// <summary>
        /// HTTP GET方式请求数据.
        /// </summary>
        /// <param name="Url">URL.</param>
        /// <returns></returns>
        public static string HttpGet(string Url)
        {
            var request = (HttpWebRequest)WebRequest.Create(Url);
            request.Method = "GET";
            request.ContentType = "JSON";
            using (var response = request.GetResponse())
            using (var input = new System.IO.StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return input.ReadToEnd();
            }
        }
        #endregion
    }
}
