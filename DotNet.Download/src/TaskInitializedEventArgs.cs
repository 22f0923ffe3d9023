/*
 * Event data giving a length at initialization; Stop starts false and any handler receiving it can
 * set it.
 */
using System;
namespace DotNet.Download
{
    public class TaskInitializedEventArgs : EventArgs
    {
        private long length;
        private bool stop;
        public TaskInitializedEventArgs(long length)
        {
            this.length = length;
        }
        public bool Stop { get { return stop; } set { stop = value; } }
        public long Length { get { return length; } set { length = value; } }
    }
}
