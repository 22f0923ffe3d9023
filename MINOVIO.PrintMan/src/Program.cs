using System;
using System.Configuration;
using System.Threading;
using System.Windows.Forms;
using DotNet.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 打印专家主程序
    /// </summary>
    public static class Program
    {
        private static FrmRibbonMain mainForm;

        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            BaseSystemInfo.StartupPath = Application.StartupPath;
            // 配置文件可以改变打开方式（物通账户或网点版）
            bool openByTelvoto;
            if (bool.TryParse(ConfigurationManager.AppSettings["OpenByTelvoto"], out openByTelvoto))
            {
                Utilities.Config.OpenByTelvoto = openByTelvoto;
            }
            // 界面处理中漏出的异常记入日志，程序接着运行（同悬浮球的启动）
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            mainForm = new FrmRibbonMain();
            Application.Run(mainForm);
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            NLogHelper.Error(e.Exception, "打印专家UI线程异常");
        }

        /// <summary>
        /// 重启程序
        /// </summary>
        public static void Restart()
        {
            // 先按主窗体自己的方式关闭（确认、收起托盘图标），真的关掉了才重新启动
            mainForm.Close();
            if (mainForm.IsDisposed)
            {
                Application.Restart();
            }
        }
    }
}
