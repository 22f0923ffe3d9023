using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace DotNet.Business
{
    /// <summary>
    /// 业务的公共方法
    /// </summary>
    public static class Utilities
    {
        #region public static string GetIPAddress(bool ipv4Only) 本机 IP 地址
        /// <summary>
        /// 本机的 IP 地址（修改记录的 CreateIP），取不到时为空字符串
        /// </summary>
        /// <param name="ipv4Only">只取 IPv4 地址</param>
        public static string GetIPAddress(bool ipv4Only)
        {
            var address = Dns.GetHostAddresses(Dns.GetHostName())
                .FirstOrDefault(a => !ipv4Only || a.AddressFamily == AddressFamily.InterNetwork);
            return address == null ? string.Empty : address.ToString();
        }
        #endregion
    }
}
