using System.Net;
using System.Net.Sockets;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 测试里启动替身服务器用的本机端口
    /// </summary>
    internal static class TestPorts
    {
        /// <summary>
        /// 127.0.0.1 上一个空闲的端口
        /// </summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
