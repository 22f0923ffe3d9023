// 替身：拿不到的 Web 服务（图片服务等）的启动程序。用法：mono StubServer.exe [端口 [用户中心库]]，默认 18080、StubData/UserCenter.db
using System;
using System.Threading;

namespace Stubs
{
    /// <summary>
    /// 替身服务器的入口
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 默认端口
        /// </summary>
        public const int DefaultPort = 18080;

        /// <summary>
        /// 在 127.0.0.1 上启动，直到进程结束（Ctrl+C）
        /// </summary>
        /// <param name="args">[端口 [用户中心库（SQLite 文件）]]</param>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
            using (StubServer.Start(port, args.Length > 1 ? args[1] : null))
            {
                Console.WriteLine("StubServer: http://127.0.0.1:" + port + "/ （Ctrl+C 结束）");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
