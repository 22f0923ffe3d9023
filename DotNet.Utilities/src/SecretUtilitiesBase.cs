using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace DotNet.Utilities
{
    /// <summary>
    /// 加密基础：摘要
    /// </summary>
    public class SecretUtilitiesBase
    {
        /// <summary>
        /// MD5 摘要（UTF-8，小写十六进制）
        /// </summary>
        /// <param name="text">原文</param>
        public static string md5(string text)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }
    }
}
