/*
 * Event data holding a single long length, set at construction and still settable later.
 */
using System;
namespace DotNet.Download
{
    public class WriteToStreamEventArgs : EventArgs
    {
        private long length;
        public WriteToStreamEventArgs(long length)
        {
            this.length = length;
        }
        public long Length { get { return length; } set { length = value; } }
    }
}
