/*
 * Routes one system-wide registered window message to per-event callbacks. The static constructor
 * registers the message name once, and SendEvent sends that id with the event number as wParam.
 * WndProc must be fed messages by the window that owns this object; it ignores every other message
 * id and runs the delegate stored under the wParam value. AddHandler and RemoveHandler keep that
 * delegate table, so several handlers on one event run in the order they were added.
 */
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
		
		public static IntPtr ToIntPtr(int value)
		{
			return (IntPtr)value;
		}
		
		public static int ToInt32(IntPtr value)
		{
			return (int)value;
		}
		
		/// <summary>
		/// A Hashtable returns null for a missing key, so an event with no handlers gives null
		/// rather than throwing.
		/// </summary>
		public static object GetHandler(object handlers, object key)
		{
			return ((Hashtable)handlers)[key];
		}
		
		public static object CombineDelegates(object a, object b)
		{
			return Delegate.Combine((Delegate)a, (Delegate)b);
		}
		
		public static void SetHandler(object handlers, object key, object handler)
		{
			((Hashtable)handlers)[key] = handler;
		}
		
		public static object RemoveDelegate(object source, object value)
		{
			// When the last handler is removed this returns null, and that null is then stored
			// under the key.
			return Delegate.Remove((Delegate)source, (Delegate)value);
		}
		
		[DllImport("user32.dll", EntryPoint = "FindWindow")]
		public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
		
		[DllImport("user32.dll", EntryPoint = "FindWindowEx")]
		public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);
		
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern int SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
		
		[DllImport("user32.dll", EntryPoint = "RegisterWindowMessage")]
		public static extern uint RegisterWindowMessage(string lpString);
		
		public static int GetRegisteredMessageId()
		{
			return MessageWindow.messageId;
		}
		
		static MessageWindow()
		{
			// Windows hands out the same id for the same string in every process, so a sender and
			// a receiver in separate processes agree on it.
			MessageWindow.messageId = (int)MessageWindow.RegisterWindowMessage("MSG_DOWNLOADFORM");
		}
		
		public MessageWindow()
		{
			MessageWindow.InitializeInstance(this);
		}
		
		/// <summary>
		/// SendMessage waits until the target window's procedure returns and passes back its
		/// result. Event value 3, for example, goes out as wParam 3.
		/// </summary>
		public int SendEvent(IntPtr hWnd, MessageWindow.MessageEvent messageEvent, IntPtr lParam)
		{
			return MessageWindow.SendMessage(hWnd, MessageWindow.GetMessageId(), MessageWindow.ToIntPtr((int)messageEvent), lParam);
		}
		
		protected Hashtable GetHandlers()
		{
			if (this.handlers == null)
			{
				this.handlers = new Hashtable();
			}
			return (Hashtable)this.handlers;
		}
		
		public void WndProc(ref Message m)
		{
			MessageWindow.MessageHandler handler = null;
			if (m.Msg != MessageWindow.GetMessageId())
			{
				return;
			}
			// The keys are boxed ints, so wParam is turned back into an int to equal the keys that
			// AddHandler stored.
			handler = (MessageWindow.MessageHandler)MessageWindow.GetHandler(this.GetHandlers(), MessageWindow.ToInt32(m.WParam));
			if (handler != null)
			{
				handler(ref m);
			}
		}
		
		public void AddHandler(MessageWindow.MessageEvent messageEvent, MessageWindow.MessageHandler messageHandler)
		{
			MessageWindow.MessageHandler handler = (MessageWindow.MessageHandler)MessageWindow.GetHandler(this.GetHandlers(), (int)messageEvent);
			if (handler == null)
			{
				// The first handler for an event is stored as it is, and later ones are combined
				// onto it.
				MessageWindow.SetHandler(this.handlers, (int)messageEvent, messageHandler);
				return;
			}
			handler = (MessageWindow.MessageHandler)MessageWindow.CombineDelegates(handler, messageHandler);
			MessageWindow.SetHandler(this.GetHandlers(), (int)messageEvent, handler);
		}
		
		public void RemoveHandler(MessageWindow.MessageEvent messageEvent, MessageWindow.MessageHandler messageHandler)
		{
			MessageWindow.MessageHandler handler = (MessageWindow.MessageHandler)MessageWindow.GetHandler(this.GetHandlers(), (int)messageEvent);
			if (handler == null)
			{
				return;
			}
			handler = (MessageWindow.MessageHandler)MessageWindow.RemoveDelegate(handler, messageHandler);
			MessageWindow.SetHandler(this.GetHandlers(), (int)messageEvent, handler);
		}
		
		private static int messageId;
		
		private object handlers;
	}
}
