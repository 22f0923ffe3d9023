using System.IO;
using System.Net;
using System.Text;

namespace DotNet.Utilities
{
    /// <summary>
    /// HTTP 请求
    /// </summary>
    public static class HttpHelper
    {
        /// <summary>
        /// 以表单（application/x-www-form-urlencoded，UTF-8）POST，返回回答的文字
        /// </summary>
        /// <param name="url">网址</param>
        /// <param name="postData">表单内容，如 a=1&amp;b=2</param>
        /// <param name="timeout">超时（秒）</param>
        /// <returns>回答的文字</returns>
        public static string HttpPost(string url, string postData, int timeout)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Timeout = timeout * 1000;
            byte[] data = Encoding.UTF8.GetBytes(postData ?? string.Empty);
            request.ContentLength = data.Length;
            using (var stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
