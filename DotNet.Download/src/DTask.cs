namespace DotNet.Download
{
    #region 命名空间

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;
    using ICSharpCode.SharpZipLib.Checksum;

    #endregion

    /// <summary>
    /// 下载任务：一个文件，由一个或多个下载线程（DTaskConfig）分段下载，
    /// 收到的数据先放在内存里，WriteToFile 时写入 SavePath 下的文件。
    /// </summary>
    [Serializable]
    public class DTask
    {
        #region 字段

        /// <summary>
        /// 已知文件大小时，每段至少这么大（1M），最多分 4 段
        /// </summary>
        private const long SegmentSize = 1024 * 1024;

        private DTaskState taskState;

        [NonSerialized]
        private DTaskMag taskMag;

        [NonSerialized]
        private List<DTaskConfig> taskConfigs;

        /// <summary>
        /// 内存中尚未写入文件的数据块（文件位置，数据）
        /// </summary>
        [NonSerialized]
        private List<KeyValuePair<long, byte[]>> blocks;

        /// <summary>
        /// 上次校验的结果，数据写入文件后作废
        /// </summary>
        [NonSerialized]
        private bool? crcResult;

        #endregion

        #region 事件

        /// <summary>
        /// 下载完成且校验通过时发生
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TaskCompleted;

        /// <summary>
        /// 任务停止时发生
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TaskStopped;

        /// <summary>
        /// 任务开始时发生
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TaskStarted;

        /// <summary>
        /// 收到数据（在内存中）时发生
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<WriteToStreamEventArgs> DataReceived;

        /// <summary>
        /// 内存中的数据写入文件时发生
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<WriteToStreamEventArgs> WriteToStream;

        /// <summary>
        /// 下载线程出错时发生
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<TaskErrorEventArgs> TaskError;

        /// <summary>
        /// 任务状态改变时发生
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<TaskStateChangedEventArgs> TaskStateChanged;

        /// <summary>
        /// 得知文件大小时发生，可设置 Stop 不再下载
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<TaskInitializedEventArgs> TaskInitialized;

        #endregion

        #region 属性

        /// <summary>
        /// 任务名：文件在下载地址下的相对路径（下载地址 + Name 即文件的 URL）
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 当前使用的文件 URL，还没有时为空串
        /// </summary>
        public string URL { get; set; } = string.Empty;

        /// <summary>
        /// 保存的文件名，不填时用 Name
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 保存的文件夹
        /// </summary>
        public string SavePath { get; set; }

        /// <summary>
        /// 文件的 CRC32 校验值（十六进制），不填则不校验
        /// </summary>
        public string CRC32 { get; set; }

        /// <summary>
        /// 文件为压缩包时压缩包的 CRC32 校验值（十六进制）
        /// </summary>
        public string ZipCRC32 { get; set; }

        /// <summary>
        /// 文件大小，可以不填，下载时从服务器得知
        /// </summary>
        public long Size { get; set; }

        /// <summary>
        /// 已下载的字节数
        /// </summary>
        public long DownloadSize { get; set; }

        /// <summary>
        /// 任务状态
        /// </summary>
        public DTaskState TaskState
        {
            get { return this.taskState; }
            set
            {
                DTaskState oldState = this.taskState;
                this.taskState = value;
                if (oldState != value && this.TaskStateChanged != null)
                {
                    this.TaskStateChanged(this, new TaskStateChangedEventArgs(oldState, value));
                }
            }
        }

        /// <summary>
        /// 是否已挂接任务管理器的事件
        /// </summary>
        public bool IsInitialized { get; set; }

        /// <summary>
        /// 最大重试次数
        /// </summary>
        public int MaxRetry { get; set; }

        /// <summary>
        /// 已重试次数
        /// </summary>
        public int RetryCounter { get; set; }

        /// <summary>
        /// 校验失败后重新下载的时间
        /// </summary>
        public DateTime hs { get; set; }

        /// <summary>
        /// 所属任务管理器
        /// </summary>
        [XmlIgnore]
        public DTaskMag TaskMag
        {
            get { return this.taskMag; }
            set { this.taskMag = value; }
        }

        /// <summary>
        /// 下载线程
        /// </summary>
        [XmlIgnore]
        public List<DTaskConfig> TaskConfigs
        {
            get { return this.taskConfigs ?? (this.taskConfigs = new List<DTaskConfig>()); }
        }

        private List<KeyValuePair<long, byte[]>> Blocks
        {
            get { return this.blocks ?? (this.blocks = new List<KeyValuePair<long, byte[]>>()); }
        }

        /// <summary>
        /// 保存的文件
        /// </summary>
        private string FilePath
        {
            get { return Path.Combine(this.SavePath ?? string.Empty, string.IsNullOrEmpty(this.FileName) ? this.Name : this.FileName); }
        }

        #endregion

        #region 公开方法

        /// <summary>
        /// 初始化：去掉原任务管理器挂接的事件
        /// </summary>
        public void Initialize()
        {
            this.TaskCompleted = null;
            this.TaskStopped = null;
            this.TaskStarted = null;
            this.DataReceived = null;
            this.WriteToStream = null;
            this.TaskError = null;
            this.TaskStateChanged = null;
            this.TaskInitialized = null;
        }

        /// <summary>
        /// 用当前 URL 开始下载：有未完成的下载线程时接着下载，否则重新下载
        /// </summary>
        public void Start()
        {
            this.TaskState = DTaskState.Start;
            if (this.TaskStarted != null)
            {
                this.TaskStarted(this, EventArgs.Empty);
            }
            this.ReStartTask(this.TaskConfigs.Exists(c => !c.IsCompleted));
        }

        /// <summary>
        /// 等待开始
        /// </summary>
        public void ReadyToStart()
        {
            this.TaskState = DTaskState.Waiting;
        }

        /// <summary>
        /// 重新开始任务
        /// </summary>
        /// <param name="resume">true 重启已停止的下载线程接着下载；false 清空文件从头下载</param>
        public void ReStartTask(bool resume)
        {
            lock (this)
            {
                if (!resume)
                {
                    foreach (DTaskConfig config in this.TaskConfigs.ToArray())
                    {
                        config.Stop();
                    }
                    this.TaskConfigs.Clear();
                    this.Blocks.Clear();
                    this.crcResult = null;
                    this.DownloadSize = 0;
                    string directory = Path.GetDirectoryName(Path.GetFullPath(this.FilePath));
                    Directory.CreateDirectory(directory);
                    File.Create(this.FilePath).Close();
                    // 不知道大小时一个线程下载到结尾，知道时分段
                    int count = this.Size > 0 ? (int)Math.Max(1, Math.Min(4, this.Size / SegmentSize)) : 1;
                    long length = this.Size / count;
                    for (int i = 0; i < count; i++)
                    {
                        this.TaskConfigs.Add(new DTaskConfig(this, i * length, i == count - 1 ? this.Size - 1 : (i + 1) * length - 1));
                    }
                }
                this.TaskState = DTaskState.Start;
            }
            foreach (DTaskConfig config in this.TaskConfigs.ToArray())
            {
                config.ReStart();
            }
        }

        /// <summary>
        /// 停止任务
        /// </summary>
        /// <param name="failed">是否因失败而停止</param>
        public void Stop(bool failed)
        {
            foreach (DTaskConfig config in this.TaskConfigs.ToArray())
            {
                config.Stop();
            }
            this.TaskState = failed ? DTaskState.Failed : DTaskState.Stopped;
            if (this.TaskStopped != null)
            {
                this.TaskStopped(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 把内存中的数据写入文件
        /// </summary>
        public void WriteToFile()
        {
            long length = 0;
            lock (this)
            {
                if (this.Blocks.Count == 0)
                {
                    return;
                }
                using (FileStream stream = new FileStream(this.FilePath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite))
                {
                    foreach (KeyValuePair<long, byte[]> block in this.Blocks)
                    {
                        stream.Position = block.Key;
                        stream.Write(block.Value, 0, block.Value.Length);
                        length += block.Value.Length;
                    }
                }
                this.Blocks.Clear();
                this.crcResult = null;
            }
            if (this.WriteToStream != null)
            {
                this.WriteToStream(this, new WriteToStreamEventArgs(length));
            }
        }

        /// <summary>
        /// 校验文件：文件的 CRC32 与 CRC32 或 ZipCRC32 相同即通过，两者都不填时不校验
        /// </summary>
        /// <param name="useLast">true 沿用上次的校验结果（没有时才计算）；false 重新计算</param>
        public bool CheckCRC32(bool useLast)
        {
            if (string.IsNullOrEmpty(this.CRC32) && string.IsNullOrEmpty(this.ZipCRC32))
            {
                return true;
            }
            if (!useLast || this.crcResult == null)
            {
                this.WriteToFile();
                Crc32 crc = new Crc32();
                if (File.Exists(this.FilePath))
                {
                    byte[] buffer = new byte[0x10000];
                    using (FileStream stream = new FileStream(this.FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        int count;
                        while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            crc.Update(new ArraySegment<byte>(buffer, 0, count));
                        }
                    }
                }
                string value = crc.Value.ToString("X8");
                this.crcResult = string.Equals(value, this.CRC32, StringComparison.OrdinalIgnoreCase) || string.Equals(value, this.ZipCRC32, StringComparison.OrdinalIgnoreCase);
            }
            return this.crcResult.Value;
        }

        #endregion

        #region 下载线程调用的方法

        /// <summary>
        /// 从服务器得知文件大小
        /// </summary>
        internal void SetSize(long size)
        {
            if (this.Size > 0 || size <= 0)
            {
                return;
            }
            this.Size = size;
            TaskInitializedEventArgs e = new TaskInitializedEventArgs(size);
            if (this.TaskInitialized != null)
            {
                this.TaskInitialized(this, e);
            }
            if (e.Stop)
            {
                this.Stop(false);
            }
        }

        /// <summary>
        /// 收到数据，先放在内存里
        /// </summary>
        internal void Receive(long position, byte[] buffer, int offset, int count)
        {
            byte[] data = new byte[count];
            Buffer.BlockCopy(buffer, offset, data, 0, count);
            lock (this)
            {
                this.Blocks.Add(new KeyValuePair<long, byte[]>(position, data));
                this.DownloadSize += count;
            }
            if (this.DataReceived != null)
            {
                this.DataReceived(this, new WriteToStreamEventArgs(count));
            }
        }

        /// <summary>
        /// 一个下载线程下载完了：全部完成且校验通过时任务完成，校验不通过由调度器重新下载
        /// </summary>
        internal void OnConfigCompleted()
        {
            lock (this)
            {
                if (this.TaskState != DTaskState.Start || !this.TaskConfigs.TrueForAll(c => c.IsCompleted) || !this.CheckCRC32(false))
                {
                    return;
                }
                this.TaskState = DTaskState.Completed;
            }
            if (this.TaskCompleted != null)
            {
                this.TaskCompleted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 下载线程出错
        /// </summary>
        internal void OnConfigError(DTaskConfig config, Exception error, string url)
        {
            if (this.TaskError != null)
            {
                this.TaskError(this, new TaskErrorEventArgs(config, error, url));
            }
        }

        #endregion
    }
}
