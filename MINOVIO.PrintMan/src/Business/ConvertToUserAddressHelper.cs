using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace MINOVIO.PrintMan.Business
{
    /// <summary>
    /// 地址识别接口（V3）的签名
    /// </summary>
    public static class ConvertToUserAddressHelper
    {
        /// <summary>
        /// 时间戳：1970-01-01（UTC）起的秒数
        /// </summary>
        /// <param name="time">时间</param>
        public static long ConvertDateTimeToInt(DateTime time)
        {
            return (long)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        /// <summary>
        /// 签名：参数按名称排序后以 名称=值 用 &amp; 连接，末尾接密钥，取 MD5（小写十六进制）
        /// </summary>
        /// <param name="parameters">参数</param>
        /// <param name="secret">密钥</param>
        public static string GetServerSignature(Dictionary<string, string> parameters, string secret)
        {
            string text = string.Join("&", parameters.OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + "=" + p.Value)) + secret;
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// V3 接口返回的识别结果
        /// </summary>
        public class Data
        {
        }
    }
}
