/*
 * Event data carrying an exception raised during a download, the DTaskConfig it is tied to and an
 * optional URL; every value stays settable after construction.
 */
using System;
namespace DotNet.Download
{
    public class TaskErrorEventArgs : EventArgs
    {
        private string url = "";
        private Exception error;
        private DTaskConfig errorThread;
        /// <summary>
        /// The URL argument can be left out, in which case Url is the empty string.
        /// </summary>
        public TaskErrorEventArgs(DTaskConfig dtc, Exception error, string url = "")
        {
            this.error = error;
            this.url = url;
            errorThread = dtc;
        }
        public string Url { get { return url; } set { url = value; } }
        public Exception Error { get { return error; } set { error = value; } }
        public DTaskConfig ErrorThread { get { return errorThread; } set { errorThread = value; } }
    }
}
