using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace WindowMessaging
{
	internal partial class MessageWindow
	{
		public static int GetMessageId()
		{
			return MessageWindow.GetRegisteredMessageId();
		}
		
		public static IntPtr ToIntPtr(int e)
		{
			return (IntPtr)e;
		}
		
		public static int ToInt32(IntPtr e)
		{
			return (int)e;
		}
		
		public static object GetHandler(object e, object m)
		{
			return ((Hashtable)e)[m];
		}
		
		public static object CombineDelegates(object e, object m)
		{
			return Delegate.Combine((Delegate)e, (Delegate)m);
		}
		
		public static void SetHandler(object e, object m, object o)
		{
			((Hashtable)e)[m] = o;
		}
		
		public static object RemoveDelegate(object e, object m)
		{
			return Delegate.Remove((Delegate)e, (Delegate)m);
		}
		
		[DllImport("user32.dll", EntryPoint = "FindWindow")]
		public static extern IntPtr FindWindow(string p0, string p1);
		
		[DllImport("user32.dll", EntryPoint = "FindWindowEx")]
		public static extern IntPtr FindWindowEx(IntPtr p0, IntPtr p1, string p2, string p3);
		
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern int SendMessage(IntPtr p0, int p1, IntPtr p2, IntPtr p3);
		
		[DllImport("user32.dll", EntryPoint = "RegisterWindowMessage")]
		public static extern uint RegisterWindowMessage(string p0);
		
		public static int GetRegisteredMessageId()
		{
			return MessageWindow.messageId;
		}
		
		/// <summary>
		/// RegisterWindowMessage returns the same id for the same string in every process, so
		/// sender and receiver agree on the message without sharing constants. A zero return means
		/// registration failed; messageId then stays zero.
		/// </summary>
		static MessageWindow()
		{
			MessageWindow.messageId = (int)MessageWindow.RegisterWindowMessage("MSG_DOWNLOADFORM");
		}
		
		public MessageWindow()
		{
			MessageWindow.InitializeInstance(this);
		}
		
		public int SendEvent(IntPtr e, MessageWindow.MessageEvent m, IntPtr o)
		{
			// SendMessage blocks until the target window's procedure returns, and its return value
			// is the receiver's result.
			return MessageWindow.SendMessage(e, MessageWindow.GetMessageId(), MessageWindow.ToIntPtr((int)m), o);
		}
		
		protected Hashtable GetHandlers()
		{
			// The table is created on first use, so a window that never adds a handler allocates
			// none.
			if (this.handlers == null)
			{
				this.handlers = new Hashtable();
			}
			return (Hashtable)this.handlers;
		}
		
		public void WndProc(ref Message e)
		{
			MessageWindow.MessageHandler handler = null;
			if (e.Msg != MessageWindow.GetMessageId())
			{
				return;
			}
			// The event number travels in WParam; events with no registered handler are ignored
			// silently.
			handler = (MessageWindow.MessageHandler)MessageWindow.GetHandler(this.GetHandlers(), MessageWindow.ToInt32(e.WParam));
			if (handler != null)
			{
				// The handler gets the message by reference, so it can set the Result that
				// SendMessage returns to the sender.
				handler(ref e);
			}
		}
		
		public void AddHandler(MessageWindow.MessageEvent e, MessageWindow.MessageHandler m)
		{
			MessageWindow.MessageHandler handler = null;
			handler = (MessageWindow.MessageHandler)MessageWindow.GetHandler(this.GetHandlers(), (int)e);
			if (handler == null)
			{
				// handlers is already non-null here because GetHandlers ran on the previous line.
				MessageWindow.SetHandler(this.handlers, (int)e, m);
				return;
			}
			handler = (MessageWindow.MessageHandler)MessageWindow.CombineDelegates(handler, m);
			MessageWindow.SetHandler(this.GetHandlers(), (int)e, handler);
		}
		
		public void RemoveHandler(MessageWindow.MessageEvent e, MessageWindow.MessageHandler m)
		{
			MessageWindow.MessageHandler handler = null;
			handler = (MessageWindow.MessageHandler)MessageWindow.GetHandler(this.GetHandlers(), (int)e);
			if (handler == null)
			{
				return;
			}
			// Removing the last delegate yields null, which is stored back, so the event then
			// counts as having no handler.
			handler = (MessageWindow.MessageHandler)MessageWindow.RemoveDelegate(handler, m);
			MessageWindow.SetHandler(this.GetHandlers(), (int)e, handler);
		}
		
		private static int messageId;
		
		private object handlers;
	}
}
