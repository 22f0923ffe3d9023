/*
 * Event data holding an exception and an optional URL, like TaskErrorEventArgs but with no task
 * configuration attached.
 */
using System;
namespace DotNet.Download
{
    public class TaskThreadErrorEventArgs : EventArgs
    {
        private string url = "";
        private Exception error;
        /// <summary>
        /// Url is the empty string when no URL is passed.
        /// </summary>
        public TaskThreadErrorEventArgs(Exception error, string url = "")
        {
            this.error = error;
            this.url = url;
        }
        public string Url { get { return url; } set { url = value; } }
        public Exception Error { get { return error; } set { error = value; } }
    }
}
