// 替身：拿不到的 Web 服务的 HTTP 服务器（System.Net.HttpListener，只听 127.0.0.1）。
// 每个服务一个类，在 Start 里登记它的路由（路径 -> 处理方法）。
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using DotNet.Utilities;

namespace Stubs
{
    /// <summary>
    /// 路由的处理方法
    /// </summary>
    /// <param name="context">请求上下文</param>
    /// <param name="form">查询串与表单里的参数</param>
    public delegate void RouteHandler(HttpListenerContext context, NameValueCollection form);

    /// <summary>
    /// 本机的替身 HTTP 服务器
    /// </summary>
    public class StubServer : IDisposable
    {
        #region 字段
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, RouteHandler> routes = new Dictionary<string, RouteHandler>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 数据文件夹（程序旁边）
        /// </summary>
        public static string DataFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StubData"); }
        }
        #endregion

        #region 启动与停止
        /// <summary>
        /// 登记所有服务的路由，并在 http://127.0.0.1:port/ 上开始服务
        /// </summary>
        /// <param name="port">端口</param>
        /// <param name="userCenterDataFile">用户中心库（SQLite 文件），默认数据文件夹的 UserCenter.db</param>
        public static StubServer Start(int port, string userCenterDataFile = null)
        {
            var server = new StubServer(port);
            // 新的服务：写一个类，在这里登记它的路由
            new ImageService(Path.Combine(DataFolder, "Image")).Register(server);
            new ElecBillService(Path.Combine(DataFolder, "ElecBill.db")).Register(server);
            new AddressService().Register(server);
            new PayService().Register(server);
            new UserCenterService(userCenterDataFile ?? Path.Combine(DataFolder, "UserCenter.db")).Register(server);
            new ScanService(Path.Combine(DataFolder, "Scan.db")).Register(server);
            new SiteBalanceService(Path.Combine(DataFolder, "SiteBalance.db")).Register(server);
            new MailService(Path.Combine(DataFolder, "Mail")).Register(server);
            server.listener.Start();
            new Thread(server.Listen) { IsBackground = true }.Start();
            return server;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="port">端口</param>
        public StubServer(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        /// <summary>
        /// 登记一个路由
        /// </summary>
        /// <param name="path">路径，例如 /api/Image/Upload</param>
        /// <param name="handler">处理方法</param>
        public void Add(string path, RouteHandler handler)
        {
            routes[path] = handler;
        }

        /// <summary>
        /// 停止服务
        /// </summary>
        public void Dispose()
        {
            listener.Close();
        }
        #endregion

        #region 处理请求
        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            try
            {
                RouteHandler handler;
                if (routes.TryGetValue(context.Request.Url.AbsolutePath, out handler))
                {
                    handler(context, ReadForm(context.Request));
                }
                else
                {
                    Write(context, 404, "text/plain", Encoding.UTF8.GetBytes("没有这个接口：" + context.Request.Url.AbsolutePath));
                }
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
                Write(context, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message));
            }
        }

        /// <summary>
        /// 查询串与 application/x-www-form-urlencoded 表单里的参数
        /// </summary>
        public static NameValueCollection ReadForm(HttpListenerRequest request)
        {
            var form = HttpUtility.ParseQueryString(request.Url.Query, Encoding.UTF8);
            if (request.HasEntityBody)
            {
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    form.Add(HttpUtility.ParseQueryString(reader.ReadToEnd(), Encoding.UTF8));
                }
            }
            return form;
        }

        /// <summary>
        /// 以 JSON 回答
        /// </summary>
        public static void WriteJson(HttpListenerContext context, object value)
        {
            Write(context, 200, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(JsonUtilities.FastToJson(value)));
        }

        /// <summary>
        /// 回答
        /// </summary>
        public static void Write(HttpListenerContext context, int statusCode, string contentType, byte[] body)
        {
            context.Response.StatusCode = statusCode;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
        #endregion
    }
}
