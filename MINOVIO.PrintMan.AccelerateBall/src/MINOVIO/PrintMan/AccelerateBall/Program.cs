/*
 * Starts the floating-ball app: it sets rendering defaults, configures the order SDK from app
 * settings, routes unhandled exceptions to the log, then runs MiniForm's message loop until that
 * form closes.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DotNet.Utilities;

namespace MINOVIO.PrintMan.AccelerateBall
{
	public static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			// This call must come before any window is created, or Windows Forms throws
			// InvalidOperationException.
			Application.SetCompatibleTextRenderingDefault(false);
			// A missing OrderUrl key yields null.
			MINOVIO.Order.SDK.Config.OrderUrl = System.Configuration.ConfigurationManager.AppSettings["OrderUrl"];
			MINOVIO.Order.SDK.Config.AppKey = "YOUR_APP_KEY";
			MINOVIO.Order.SDK.Config.AppSecret = "YOUR_APP_SECRET";
			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
			Application.Run(new MiniForm());
		}

		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			NLogHelper.Error(e.Exception, "悬浮球UI线程异常");
		}

		/// <summary>
		/// Logging here does not stop the process from terminating.
		/// </summary>
		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			NLogHelper.Error(e.ExceptionObject as Exception, "悬浮球非UI线程异常");
		}
	}
}
