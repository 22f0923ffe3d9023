namespace DotNet.Download
{
    #region 命名空间

    using System;
    using System.IO;
    using System.Net;
    using System.Threading;

    #endregion

    /// <summary>
    /// 下载线程：用 HTTP 范围请求从任务的当前 URL 下载文件的一段
    /// </summary>
    public class DTaskConfig
    {
        #region 字段

        private readonly DTask task;

        /// <summary>
        /// 这一段在文件中的起点
        /// </summary>
        private readonly long from;

        /// <summary>
        /// 这一段的终点（含），-1 表示到文件结尾
        /// </summary>
        private readonly long to;

        /// <summary>
        /// 这一段已收到的字节数
        /// </summary>
        private long position;

        /// <summary>
        /// 出错后重试前的等待毫秒数
        /// </summary>
        private int waitTime;

        private Thread thread;

        private HttpWebRequest request;

        private volatile bool stopping;

        #endregion

        #region 构造方法

        internal DTaskConfig(DTask task, long from, long to)
        {
            this.task = task;
            this.from = from;
            this.to = to;
            this.thread = new Thread(this.Run);
        }

        #endregion

        #region 属性

        /// <summary>
        /// 已重试次数
        /// </summary>
        public int RetryCount { get; set; }

        /// <summary>
        /// 这一段是否已下载完
        /// </summary>
        public bool IsCompleted { get; private set; }

        #endregion

        #region 公开方法

        /// <summary>
        /// 停止下载
        /// </summary>
        public void Stop()
        {
            this.stopping = true;
            HttpWebRequest current = this.request;
            if (current != null)
            {
                current.Abort();
            }
        }

        /// <summary>
        /// 任务在下载中时，用新线程从断点接着下载
        /// </summary>
        public void ReStart()
        {
            if (this.IsCompleted || this.thread.IsAlive || this.task.TaskState != DTaskState.Start)
            {
                return;
            }
            this.stopping = false;
            this.thread = new Thread(this.Run);
            this.thread.Start();
        }

        /// <summary>
        /// 线程是否已结束（或未开始）
        /// </summary>
        public bool IsThreadStopped()
        {
            return !this.thread.IsAlive;
        }

        /// <summary>
        /// 下载线程
        /// </summary>
        public Thread GetThread()
        {
            return this.thread;
        }

        /// <summary>
        /// 设置重试前的等待毫秒数
        /// </summary>
        public void SetWaitTime(int waitTime)
        {
            this.waitTime = waitTime;
        }

        /// <summary>
        /// 重试前还要等待的毫秒数
        /// </summary>
        public int GetWaitTime()
        {
            return this.waitTime;
        }

        #endregion

        #region 内部方法

        private void Run()
        {
            string url = this.task.URL;
            try
            {
                long offset = this.from + this.position;
                this.request = (HttpWebRequest)WebRequest.Create(url);
                if (this.to >= 0)
                {
                    this.request.AddRange(offset, this.to);
                }
                else if (offset > 0)
                {
                    this.request.AddRange(offset);
                }
                using (HttpWebResponse response = (HttpWebResponse)this.request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    // 服务器不支持范围请求时返回整个文件，跳过这一段之前的部分
                    long skip = response.StatusCode == HttpStatusCode.PartialContent ? 0 : offset;
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        this.task.SetSize(response.ContentLength);
                    }
                    byte[] buffer = new byte[0x2000];
                    int count;
                    while (!this.stopping && (this.to < 0 || this.from + this.position <= this.to) && (count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        int start = (int)Math.Min(skip, count);
                        skip -= start;
                        int length = count - start;
                        if (this.to >= 0)
                        {
                            length = (int)Math.Min(length, this.to + 1 - this.from - this.position);
                        }
                        if (length > 0)
                        {
                            this.task.Receive(this.from + this.position, buffer, start, length);
                            this.position += length;
                        }
                    }
                }
                if (this.stopping)
                {
                    return;
                }
                long end = this.to >= 0 ? this.to + 1 : this.task.Size;
                if (this.from + this.position < end)
                {
                    throw new IOException("下载的数据不完整：" + url);
                }
                this.IsCompleted = true;
                this.task.OnConfigCompleted();
            }
            catch (Exception exception)
            {
                if (!this.stopping)
                {
                    this.task.OnConfigError(this, exception, url);
                }
            }
        }

        #endregion
    }
}
