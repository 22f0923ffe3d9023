using System.Collections;
using System.Windows.Forms;
namespace WindowMessaging
{
	/// <summary>
	/// 窗口消息（MSG_DOWNLOADFORM）的事件与处理程序；宿主窗口把收到的消息交给 WndProc
	/// </summary>
	internal partial class MessageWindow
	{
		/// <summary>
		/// 消息事件，事件号放在 WParam 里，由收发双方约定
		/// </summary>
		public enum MessageEvent
		{
		}

		/// <summary>
		/// 消息处理程序，可设置 m.Result 作为 SendMessage 的返回值
		/// </summary>
		public delegate void MessageHandler(ref Message m);

		/// <summary>
		/// 初始化实例：处理程序表
		/// </summary>
		private static void InitializeInstance(MessageWindow instance)
		{
			instance.handlers = new Hashtable();
		}
	}
}
