/*
 * Tracks download tasks across waiting, running, retry, failed and completed lists. PlaceTask is
 * the one place that files a task into the list matching its current state and removes it from the
 * others, under a lock on the running list. Stage and RetryTask start tasks only while the running
 * count is below MaxTask, choosing an address through SwitchUrl and ReplaceTaskUrl from the base
 * URLs whose usage and error entries Start builds. Start then hands the retry list to a
 * thread-pool loop that returns once that list is empty. EnqueueTask marks finished tasks
 * completed and queues them so ProcessQueue can later clear their configurations.
 */
namespace DotNet.Download
{
    #region 命名空间

    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using DotNet.Utilities;
    using System.Linq;

    #endregion

    /// <summary>
    /// 任务列表控制类
    /// </summary>
    public class TaskListControl
    {
        #region 字段

        /// <summary>
        /// 等待时间
        /// </summary>
        private static int _WaitTime = 5000;

        /// <summary>
        /// 队列
        /// </summary>
        private Queue<DTask> QueueTask;

        /// <summary>
        /// 等待列表
        /// </summary>
        private List<DTask> WaittingTasks;

        /// <summary>
        /// 运行任务
        /// </summary>
        private List<DTask> RunningTasks;

        /// <summary>
        /// 已完成任务
        /// </summary>
        private List<DTask> CompletedTasks;

        /// <summary>
        /// 重试列表
        /// </summary>
        private List<DTask> RetryTasks;

        /// <summary>
        /// 失败任务
        /// </summary>
        private List<DTask> FailedTasks;

        /// <summary>
        /// 任务设置
        /// </summary>
        private List<DTaskConfig> TaskConfigs;

        /// <summary>
        /// 开始下载线程列表
        /// </summary>
        private List<DTaskConfig> Threads;

        /// <summary>
        /// 最大工作线程数
        /// </summary>
        private int _MaxTask;

        /// <summary>
        /// 下载的资源地址
        /// </summary>
        public List<string> Urls;

        /// <summary>
        /// 下载地址的使用及错误记录
        /// </summary>
        internal List<UrlEntry> urlEntries;

        /// <summary>
        /// 有错误的URL
        /// </summary>
        public Dictionary<String, int> ErrorUrls;
        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public TaskListControl()
        {
            // Every collection the other methods touch is created here, so none of them checks its
            // lists for null.
            this.TaskConfigs = new List<DTaskConfig>();
            this.QueueTask = new Queue<DTask>();
            this.WaittingTasks = new List<DTask>();
            this.RunningTasks = new List<DTask>();
            this.RetryTasks = new List<DTask>();
            this.ErrorUrls = new Dictionary<string, int>();
            this.Urls = new List<string>();
            this.FailedTasks = new List<DTask>();
            this.CompletedTasks = new List<DTask>();
            this.urlEntries = new List<UrlEntry>();
            // Four tasks may run at once unless MaxTask is changed.
            this.MaxTask = 4;
        }

        #endregion

        #region 属性

        /// <summary>
        /// 线程等毫秒待数
        /// </summary>
        public static int Waittime
        {
            get { return TaskListControl._WaitTime; }
            // The wait time is static, so setting it affects every instance, but only for
            // configurations added afterwards, since AddTaskConfig copies it at add time.
            set { TaskListControl._WaitTime = value; }
        }

        /// <summary>
        /// 获取或设置能同时进行的任务数量
        /// </summary>
        public int MaxTask
        {
            get { return this._MaxTask; }
            // No range check: a value at or below zero disables the cap in Stage and RetryTask
            // rather than blocking starts.
            set { this._MaxTask = value; }
        }
        #endregion

        #region 线程同步方法

        /// <summary>
        /// 获取任务设置
        /// </summary>
        /// <returns></returns>
        internal List<DTaskConfig> GetTaskConfigs()
        {
            // These getters hand out the live lists, not copies, so a caller that changes one does
            // so outside the lock PlaceTask takes.
            return this.TaskConfigs;
        }

        internal List<DTask> GetWaitingTasks()
        {
            return this.WaittingTasks;
        }

        internal List<DTask> GetRunningTasks()
        {
            return this.RunningTasks;
        }

        internal List<DTask> GetFailedTasks()
        {
            return this.FailedTasks;
        }

        internal List<DTask> GetAbortedTasks()
        {
            // Returns the retry list, where PlaceTask files Stopped, Aborted and any other state
            // it has no branch for.
            return this.RetryTasks;
        }

        internal List<DTask> GetCompletedTasks()
        {
            return this.CompletedTasks;
        }

        /// <summary>
        /// 安全的处理任务的状态
        /// </summary>
        /// <param name="task"></param>
        internal void PlaceTask(DTask task)
        {
            // Refreshed before the lock is taken, so it marks each attempt to file a task.
            Download.LastCheckTime = DateTime.Now;
            // This one lock guards all five lists; EnqueueTask calls in while already holding the
            // queue lock, and ProcessRetryTasks takes it to read the retry head.
            lock (this.RunningTasks)
            {
                try
                {
                    // Each branch adds the task only if absent and then removes it from the other
                    // four lists, so the task ends in a single list and a repeated call with the
                    // same state changes nothing.
                    switch (task.TaskState)
                    {
                        case DTaskState.Start:
                            if (!this.RunningTasks.Contains(task))
                            {
                                this.RunningTasks.Add(task);
                            }
                            this.RetryTasks.Remove(task);
                            this.WaittingTasks.Remove(task);
                            this.FailedTasks.Remove(task);
                            this.CompletedTasks.Remove(task);
                            break;
                        case DTaskState.Waiting:
                            if (!this.WaittingTasks.Contains(task))
                            {
                                this.WaittingTasks.Add(task);
                            }
                            this.RetryTasks.Remove(task);
                            this.RunningTasks.Remove(task);
                            this.FailedTasks.Remove(task);
                            this.CompletedTasks.Remove(task);
                            break;
                        case DTaskState.Failed:
                            if (!this.FailedTasks.Contains(task))
                            {
                                this.FailedTasks.Add(task);
                            }
                            this.RetryTasks.Remove(task);
                            this.WaittingTasks.Remove(task);
                            this.RunningTasks.Remove(task);
                            this.CompletedTasks.Remove(task);
                            break;
                        case DTaskState.Completed:
                            if (!this.CompletedTasks.Contains(task))
                            {
                                this.CompletedTasks.Add(task);
                            }
                            this.RunningTasks.Remove(task);
                            this.RetryTasks.Remove(task);
                            this.FailedTasks.Remove(task);
                            this.WaittingTasks.Remove(task);
                            break;
                        // Any state other than Start, Waiting, Failed or Completed lands in the
                        // retry list, and only there.
                        default:
                            if (!this.RetryTasks.Contains(task))
                            {
                                this.RetryTasks.Add(task);
                            }
                            this.WaittingTasks.Remove(task);
                            this.RunningTasks.Remove(task);
                            this.FailedTasks.Remove(task);
                            this.CompletedTasks.Remove(task);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and swallowed, so a failure mid-branch can leave the
                    // task partly moved.
                    LogUtilities.WriteException(ex);
                }
            }
        }

        /// <summary>
        /// 将任务加入控制器
        /// </summary>
        /// <param name="task"></param>
        internal void EnqueueTask(DTask task)
        {
            Download.LastCheckTime = DateTime.Now;
            // A null task returns here, before the file write and the queue.
            if (task == null)
            {
                return;
            }
            task.WriteToFile();
            lock (this.QueueTask)
            {
                if (task.TaskState != DTaskState.Completed)
                {
                    // Whatever state the task arrived in, it is forced to Completed, so PlaceTask
                    // files it in CompletedTasks and ProcessQueue will clear its configurations.
                    task.TaskState = DTaskState.Completed;
                }
                this.PlaceTask(task);
                this.QueueTask.Enqueue(task);
            }
        }

        internal void ProcessQueue()
        {
            lock (this.QueueTask)
            {
                // The whole queue is drained in one pass under the lock, so EnqueueTask callers
                // wait until the pass ends.
                while (this.QueueTask.Count > 0)
                {
                    DTask dTask = this.QueueTask.Dequeue();
                    if (dTask == null)
                    {
                        continue;
                    }
                    // Only completed tasks or tasks in the Stopped state lose their configs. Tasks
                    // in any other state are dequeued with their configs left in place.
                    if (dTask.TaskState == DTaskState.Completed || dTask.TaskState == DTaskState.Stopped)
                    {
                        dTask.TaskConfigs.Clear();
                    }
                }
            }
        }
        #endregion

        #region 公开方法

        /// <summary>
        /// 开始处理任务
        /// </summary>
        public void Start()
        {
            // Entries are rebuilt from Urls, so usage and error counts start over on each Start,
            // and duplicate URLs collapse into one entry.
            this.urlEntries.Clear();
            this.Urls.ForEach(this.AddUrlEntry);
            // The retry loop runs on the thread pool and returns as soon as the retry list is
            // empty; it does not wait for tasks that reach the list later.
            Task.Factory.StartNew(this.ProcessRetryTasks);
        }

        /// <summary>
        /// 把下载失败的任务再次下载
        /// </summary>
        public void StartRetry()
        {
            if (this.FailedTasks.Count > 0)
            {
                // A copy is iterated because every ResetAndRetry ends in PlaceTask, which removes
                // the task from FailedTasks while the ForEach would still be walking it.
                new List<DTask>(this.FailedTasks.ToArray()).ForEach(this.ResetAndRetry);
            }
        }

        /// <summary>
        /// 停止所有的任务
        /// </summary>
        public void Stop(bool failed = false)
        {
            // Each loop always takes index zero, so it advances only if StopTask's PlaceTask call
            // files the head into another list.
            this.TaskConfigs.Clear();
            while (this.WaittingTasks.Count > 0)
            {
                this.StopTask(this.WaittingTasks[0], failed);
            }
            while (this.RunningTasks.Count > 0)
            {
                this.StopTask(this.RunningTasks[0], failed);
            }
        }

        /// <summary>
        /// 清除任务
        /// </summary>
        public void Clear()
        {
            // Urls, urlEntries and ErrorUrls are kept, so the counts built by Start remain until
            // the next Start.
            this.RetryTasks.Clear();
            this.RunningTasks.Clear();
            this.TaskConfigs.Clear();
            this.QueueTask.Clear();
            this.WaittingTasks.Clear();
            this.CompletedTasks.Clear();
            this.FailedTasks.Clear();
        }
        #endregion

        #region 内部方法

        /// <summary>
        /// 启动等待中的任务
        /// </summary>
        internal void Stage()
        {
            while (this.WaittingTasks.Count > 0)
            {
                // Example: MaxTask 4 with 3 running and 5 waiting promotes the head; once it lands
                // in RunningTasks the next check sees 4 and stops, leaving 4 waiting.
                if (this._MaxTask > 0 && this.RunningTasks.Count >= this._MaxTask)
                {
                    break;
                }
                // The head is always taken, so SwitchUrl must change its state (started, or Failed
                // when no address is usable) for PlaceTask to move it out of WaittingTasks and let
                // the loop advance.
                DTask dTask = this.WaittingTasks[0];
                this.SwitchUrl(dTask);
                this.PlaceTask(dTask);
            }
        }

        /// <summary>
        /// 重试任务
        /// </summary>
        internal void RetryTask(DTask task)
        {
            DTaskState state = task.TaskState;
            // Only Stopped, Failed and Aborted tasks are retried. Any other state returns early
            // without touching the lists.
            if (state != DTaskState.Stopped && state != DTaskState.Failed && state != DTaskState.Aborted)
            {
                return;
            }
            if (task.TaskState == DTaskState.Failed)
            {
                // Only Failed retries count toward RetryCounter; Stopped and Aborted ones do not
                // raise it.
                task.RetryCounter = task.RetryCounter + 1;
            }
            // At capacity the task is only readied, not started, and PlaceTask files it by
            // whatever state ReadyToStart leaves; below capacity SwitchUrl picks an address and
            // starts it.
            if (this._MaxTask > 0 && this.RunningTasks.Count >= this._MaxTask)
            {
                task.ReadyToStart();
            }
            else
            {
                this.SwitchUrl(task);
            }
            this.PlaceTask(task);
        }

        /// <summary>
        /// 切换下载地址
        /// </summary>
        internal void SwitchUrl(DTask task)
        {
            // With no base URLs, the task keeps the URL it already has and is judged on that.
            if (this.Urls != null && this.Urls.Count > 0)
            {
                this.ReplaceTaskUrl(task);
            }
            // An empty URL after replacement stops every waiting and running task as failed, and
            // this one too.
            if (string.IsNullOrEmpty(task.URL))
            {
                this.Stop(true);
                task.TaskState = DTaskState.Failed;
                LogUtilities.WriteLine("无可用下载地址或所有下载地址都因错误导致不可用");
            }
            else
            {
                task.Start();
            }
        }

        /// <summary>
        /// 为任务选择错误最少且使用最少的下载地址
        /// </summary>
        internal void ReplaceTaskUrl(DTask task)
        {
            string newUrl = "";
            string oldUrl = task.URL;
            // Among entries with the lowest error count, the first with the lowest use count wins.
            // Example: A(errors 0, used 2), B(0, 1), C(3, 0) gives candidates A and B, and B is
            // chosen, so the address becomes B's URL followed by the task name.
            if (this.Urls.Count > 1)
            {
                List<UrlEntry> minErrUrls = this.urlEntries.FindAll(this.HasMinErrorCount);
                // If Start has not filled urlEntries, the candidate list is empty, entry is null
                // and newUrl stays empty, so the task's URL is left as it was.
                UrlEntry entry = minErrUrls.FirstOrDefault(u => u.UsedCount == minErrUrls.Min(m => m.UsedCount));
                if (entry != null)
                {
                    newUrl = entry.Url + task.Name;
                }
            }
            else if (this.Urls.Count > 0)
            {
                // A single base URL is used without looking at its counts.
                newUrl = this.Urls[0] + task.Name;
            }
            // Entries are matched by prefix, so the first entry whose URL begins the address is
            // the one whose count moves.
            if (oldUrl != newUrl)
            {
                UrlEntry oldEntry = this.urlEntries.Find(u => oldUrl.StartsWith(u.Url));
                if (oldEntry != null)
                {
                    // Interlocked keeps the counts consistent when several threads switch
                    // addresses at once.
                    Interlocked.Decrement(ref oldEntry.UsedCount);
                }
                UrlEntry newEntry = this.urlEntries.Find(u => newUrl.StartsWith(u.Url));
                if (newEntry != null)
                {
                    Interlocked.Increment(ref newEntry.UsedCount);
                }
            }
            // An empty result leaves task.URL untouched; SwitchUrl then decides from that URL
            // whether the task can start.
            if (!string.IsNullOrEmpty(newUrl))
            {
                task.URL = newUrl;
            }
        }

        /// <summary>
        /// 下载
        /// </summary>
        internal DTaskConfig[] GetTaskConfigArray()
        {
            return this.TaskConfigs.ToArray();
        }

        /// <summary>
        /// 添加下载信息
        /// </summary>
        internal void AddTaskConfig(DTaskConfig config)
        {
            lock (this.TaskConfigs)
            {
                config.SetWaitTime(TaskListControl.Waittime);
                this.TaskConfigs.Add(config);
            }
        }

        /// <summary>
        /// 重新开始下载信息
        /// </summary>
        internal void RestartTaskConfig(DTaskConfig config)
        {
            // The config leaves TaskConfigs before the null check, and only a non-null one is
            // restarted.
            this.TaskConfigs.Remove(config);
            if (config == null)
            {
                return;
            }
            config.ReStart();
        }

        /// <summary>
        /// 移除下载信息
        /// </summary>
        internal void RemoveTaskConfig(DTaskConfig config)
        {
            this.TaskConfigs.Remove(config);
        }

        /// <summary>
        /// 停止任务
        /// </summary>
        internal void StopTask(DTask task, bool cancel = false)
        {
            // Only Start and Waiting tasks are told to stop; others are just refiled by PlaceTask
            // under their current state. Stop passes its failed flag in as cancel.
            if (task.TaskState == DTaskState.Start || task.TaskState == DTaskState.Waiting)
            {
                task.Stop(cancel);
            }
            this.PlaceTask(task);
        }

        private void AddUrlEntry(string url)
        {
            // Exact string comparison, so URLs that differ only slightly, such as by a trailing
            // slash, get separate entries.
            if (this.urlEntries.Find(_ => _.Url == url) == null)
            {
                this.urlEntries.Add(new UrlEntry
                {
                    Url = url
                });
            }
        }

        /// <summary>
        /// 处理需要重试的任务
        /// </summary>
        private void ProcessRetryTasks()
        {
            while (this.RetryTasks.Count > 0)
            {
                DTask dTask;
                // The head is read under PlaceTask's lock, since other threads change the list.
                lock (this.RunningTasks)
                {
                    if (this.RetryTasks.Count == 0)
                    {
                        break;
                    }
                    dTask = this.RetryTasks[0];
                }
                // Start, Waiting and Completed tasks are refiled by PlaceTask, which moves them
                // out of the retry list so the loop can move on.
                if (dTask.TaskState == DTaskState.Stopped || dTask.TaskState == DTaskState.Failed || dTask.TaskState == DTaskState.Aborted)
                {
                    this.RetryTask(dTask);
                }
                else
                {
                    this.PlaceTask(dTask);
                }
            }
        }

        /// <summary>
        /// 是否为错误次数最少的地址
        /// </summary>
        private bool HasMinErrorCount(UrlEntry entry)
        {
            // The minimum is recomputed for each entry tested; this runs only from FindAll over a
            // non-empty urlEntries, so Min always has values.
            return entry.ErrorCount == this.urlEntries.Min((UrlEntry m) => m.ErrorCount);
        }

        private void ResetAndRetry(DTask task)
        {
            // RetryTask adds one for a Failed task, so a Failed task with RetryCounter 5 leaves
            // with 1, while a Stopped or Aborted one leaves with 0.
            task.RetryCounter = 0;
            this.RetryTask(task);
        }
        #endregion

    }
}
