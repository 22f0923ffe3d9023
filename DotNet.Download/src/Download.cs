/*
 * Runs a multi-task file download scheduler driven by a System.Threading.Timer that ticks every 10
 * ms on pool threads once Start, Start(DTask) or StartRetry has called Run. On each tick a speed
 * sample is taken and the task list's queue is processed; then, with only one tick at a time,
 * buffered data is flushed, finished tasks are checked with CRC32, stalled task configs and tasks
 * are restarted, and failed tasks are retried while there is capacity. All of this state sits in
 * the DTaskMag held by the instance. When every task is completed and passes its CRC check, the
 * timer is disposed and Completed is raised. When failures remain, no failed task has retries left
 * and nothing is waiting or running, Stop runs and Failed is raised.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DotNet.Utilities;

namespace DotNet.Download
{
    /// <summary>
    /// 多下载线程的文件下载类,使用.NET Framework4.0实现
    /// </summary>
    /// <example>
    /// 简单的使用方法:
    /// <code>
    /// Download d = new Download();
    /// DTask dt=new DTask();
    /// dt.FileName="*.*";
    /// dt.SavePath=@"c:\下载缓存";
    /// dt.Size=1024*1024*1024;//文件大小,可以不填
    /// dt.TaskConfigs.Add(new DTaskConfig("http://www.baidu.com/1.mht"));
    /// dt.TaskConfigs.Add(new DTaskConfig("http://www.baidu.com/2.mht"));
    /// d.AddDownloadTask(dt);//添加下载任务
    /// d.Start();//开始下载
    /// </code>
    /// </example>
    public class Download
    {
        /// <summary>
        /// 下载任务管理器
        /// </summary>
        private DTaskMag _taskMag=new DTaskMag();
        /// <summary>
        /// 当前下载速度
        /// </summary>
        private decimal _Speek=0;
        /// <summary>
        /// Amount counted by the task manager in each speed sample; with _statTimeQueue it forms a
        /// sliding window of at most 500 samples.
        /// </summary>
        private Queue<long> _curCountQueue = new Queue<long>();
        /// <summary>
        /// Milliseconds covered by each sample, always 10 in StatSpeek, kept in step with
        /// _curCountQueue.
        /// </summary>
        private Queue<int> _statTimeQueue=new Queue<int>();
        /// <summary>
        /// Running sums of both queues, so the speed is computed without walking the window.
        /// </summary>
        private long _CountTotal = 0;
        private long _StatTotal = 0;

        /// <summary>
        /// Completed-task count seen on the last tick; the task list is saved only when it changes,
        /// and completion is declared when it equals the whole task list.
        /// </summary>
        private int _statTask = 0;
        /// <summary>
        /// Handlers for Completed, raised from the timer thread by OnComplete.
        /// </summary>
        private EventHandler _onComplete;
        /// <summary>
        /// 下载完成时发生
        /// </summary>
        public event EventHandler Completed
        {
            // Lock-free subscribe: combine with the current list, and store only if the field
            // still holds what was read; if another thread changed it meanwhile, retry with the
            // new value so no subscription is lost.
            add
            {
                EventHandler previous;
                EventHandler current = this._onComplete;
                do
                {
                    previous = current;
                    EventHandler updated = (EventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this._onComplete, updated, previous);
                }
                while (current != previous);
            }
            // Same loop with Delegate.Remove; removing a handler that isn't subscribed leaves the
            // list as it is and the loop ends after one pass.
            remove
            {
                EventHandler previous;
                EventHandler current = this._onComplete;
                do
                {
                    previous = current;
                    EventHandler updated = (EventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this._onComplete, updated, previous);
                }
                while (current != previous);
            }
        }

        /// <summary>
        /// Handlers for Failed, raised when failures remain, no failed task has retries left and no
        /// task is waiting or running.
        /// </summary>
        private EventHandler _onFail;
        /// <summary>
        /// Uses the same compare-and-swap add and remove loops as Completed.
        /// </summary>
        public event EventHandler Failed
        {
            add
            {
                EventHandler previous;
                EventHandler current = this._onFail;
                do
                {
                    previous = current;
                    EventHandler updated = (EventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this._onFail, updated, previous);
                }
                while (current != previous);
            }
            remove
            {
                EventHandler previous;
                EventHandler current = this._onFail;
                do
                {
                    previous = current;
                    EventHandler updated = (EventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this._onFail, updated, previous);
                }
                while (current != previous);
            }
        }

        /// <summary>
        /// 文件下载列表
        /// </summary>
        public List<string> Urls = new List<string>();

        /// <summary>
        /// 当前下载速度
        /// </summary>
        public decimal Speek { get => _Speek; set => _Speek = value; }

        /// <summary>
        /// Limits retries of each task config on the timer tick, and is copied into DTask.MaxRetry
        /// when a task is added, so changing it later doesn't affect tasks already added.
        /// </summary>
        private int _MaxRetryCount = 5;
        /// <summary>
        /// Shared by all instances; in this class it is reset only when buffered data is flushed,
        /// so once more than 5 s have passed the stall check runs on every tick that finds no task
        /// configs.
        /// </summary>
        internal static DateTime LastCheckTime = System.DateTime.Now;
        /// <summary>
        /// 重试次数
        /// </summary>
        public int MaxRetryCount
        {
            get => _MaxRetryCount; set => _MaxRetryCount = value;
        }

        /// <summary>
        /// 正常或暂停?
        /// </summary>
        private bool _isRun = false;

        /// <summary>
        /// Scheduling gate: 0 when free, 1 while a tick is scheduling; cleared in the finally
        /// block.
        /// </summary>
        private int _isScheduling = 0;

        private string _DownloadRoot;
        /// <summary>
        /// 获取或设置默认下载路径
        /// </summary>
        public string DownloadRoot { 
            get => _DownloadRoot; 
            set => _DownloadRoot = value; 
        }

        /// <summary>
        /// 任务表
        /// </summary>
        public DTaskMag TaskMag { get => _taskMag; set => _taskMag = value; }

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public Download()
        {
        }

        /// <summary>
        /// Created by Run and disposed on completion or by Stop; Run creates a new one only when
        /// _isRun is false.
        /// </summary>
        private System.Threading.Timer _timer;
        /// <summary>
        /// 启动下载调度定时器
        /// </summary>
        private void Run()
        {            
            this._timer = new System.Threading.Timer(delegate (object e)
            {
                // Ticks already queued when the timer was disposed are dropped.
                if (!this._isRun)
                {
                    return;
                }
                try
                {
                    // Every tick adds one 10 ms sample, even when the scheduling part is skipped.
                    this.StatSpeek();
                    this._taskMag.TaskListControl.ProcessQueue();
                    // Comparing counts avoids writing the task list every 10 ms; it is saved only
                    // when a task has completed since the last save.
                    if (this._taskMag.TaskListControl.GetCompletedTasks().Count != this._statTask)
                    {
                        this._statTask = this._taskMag.TaskListControl.GetCompletedTasks().Count;
                        this._taskMag.SaveTaskList();
                    }
                }
                catch (Exception exception)
                {
                    LogUtilities.WriteException(exception);
                }
                // Callbacks of System.Threading.Timer run on pool threads and can overlap when one
                // takes longer than 10 ms. The part above still runs on every tick, but the
                // scheduling below is skipped while an earlier tick is inside it; the flag is
                // tested and set in one step, so two ticks can't both enter.
                if (Interlocked.CompareExchange(ref this._isScheduling, 1, 0) != 0)
                {
                    Thread.Sleep(10);
                    return;
                }
                try
                {
                    // Once the task manager's MemoryCount exceeds 1,000,000, buffered data is
                    // written to files and the task list saved.
                    if (this._taskMag.MemoryCount > 1000000L)
                    {
                        LastCheckTime = System.DateTime.Now;
                        this._taskMag.WriteToFiles();
                        this._taskMag.SaveTaskList();
                    }
                    this._taskMag.Hodding = false;
                    // Chooses running tasks in state Completed or Start with at least one config,
                    // all of which report IsCompleted. A task with 3 configs of which 2 are
                    // completed is skipped, and so is a task with no configs.
                    foreach (DTask task in this._taskMag.TaskListControl.GetRunningTasks().FindAll(delegate (DTask p)
                    {
                        if (p.TaskState != DTaskState.Completed && p.TaskState != DTaskState.Start)
                        {
                            return false;
                        }
                        return p.TaskConfigs.Count<DTaskConfig>(delegate (DTaskConfig t)
                        {
                            return t.IsCompleted;
                        }) == p.TaskConfigs.Count<DTaskConfig>() && p.TaskConfigs.Count > 0;
                    }))
                    {
                        // Passing CheckCRC32(true) stops any config threads still alive and passes
                        // the task to EnqueueTask; ToArray takes a snapshot, so the loop isn't
                        // affected if TaskConfigs changes while stopping.
                        if (task.CheckCRC32(true))
                        {
                            foreach (DTaskConfig config in task.TaskConfigs.ToArray())
                            {
                                if (!config.IsThreadStopped())
                                {
                                    config.Stop();
                                }
                            }
                            this._taskMag.TaskListControl.EnqueueTask(task);
                        }
                        else if (task.hs.AddSeconds(15.0) < System.DateTime.Now)
                        {
                            if (task.CheckCRC32(false))
                            {
                                foreach (DTaskConfig config in task.TaskConfigs.ToArray())
                                {
                                    if (!config.IsThreadStopped())
                                    {
                                        config.Stop();
                                    }
                                }
                                this._taskMag.TaskListControl.EnqueueTask(task);
                            }
                            else
                            {
                                task.hs = System.DateTime.Now;
                                task.ReStartTask(false);
                            }
                        }
                    }
                    // Per-config retry logic. Say the wait time is 300 and RetryCount is below the
                    // limit: ticks one to three lower it to 200, 100, 0, and the fourth tick
                    // increments RetryCount and restarts the config. At MaxRetryCount (5 by
                    // default) the config is stopped instead, on each tick it still appears here.
                    DTaskConfig[] configArray = this._taskMag.TaskListControl.GetTaskConfigArray();
                    if (configArray.Length > 0)
                    {
                        foreach (DTaskConfig config in configArray)
                        {
                            if (config != null)
                            {
                                if ((config.GetWaitTime() <= 0) && (config.RetryCount < this._MaxRetryCount))
                                {
                                    config.RetryCount = config.RetryCount + 1;
                                    this._taskMag.TaskListControl.RestartTaskConfig(config);
                                }
                                else if (config.RetryCount >= this._MaxRetryCount)
                                {
                                    config.Stop();
                                }
                                else
                                {
                                    config.SetWaitTime(config.GetWaitTime() - 100);
                                }
                            }
                            else
                            {
                                this._taskMag.TaskListControl.RestartTaskConfig(config);
                            }
                        }
                    }
                    else if ((System.DateTime.Now.Subtract(LastCheckTime).TotalSeconds > 5.0) && (this._taskMag.TaskListControl.GetRunningTasks().Count > 0))
                    {
                        try
                        {
                            // Initialized, started tasks with no configs that haven't reached
                            // their size are restarted with ReStartTask(false).
                            List<DTask> list = (from p in this._taskMag.TaskListControl.GetRunningTasks()
                                        where (p.TaskConfigs.Count == 0) && p.IsInitialized && (p.DownloadSize < p.Size) && (p.TaskState == DTaskState.Start)
                                        select p).ToList();
                            if ((list != null) && (list.Count() != 0))
                            {
                                foreach (DTask task in list)
                                {
                                    task.ReStartTask(false);
                                }
                            }
                            else
                            {
                                // Otherwise, tasks whose config threads are all stopped, and
                                // started tasks with any config thread not yet started, are
                                // restarted with ReStartTask(true).
                                foreach (DTask task in (from p in this._taskMag.TaskListControl.GetRunningTasks()
                                                        where p.TaskConfigs.Count<DTaskConfig>(delegate (DTaskConfig t)
                                                        {
                                                            return t.GetThread().ThreadState != ThreadState.Stopped;
                                                        }) == 0 && p.TaskConfigs.Count > 0
                                                        select p).ToList())
                                {
                                    task.ReStartTask(true);
                                }
                                foreach (DTask task in (from p in this._taskMag.TaskListControl.GetRunningTasks()
                                                        where (p.TaskState == DTaskState.Start) && p.TaskConfigs.Count<DTaskConfig>(delegate (DTaskConfig t)
                                                        {
                                                            return t.GetThread().ThreadState == ThreadState.Unstarted;
                                                        }) > 0
                                                        select p).ToList())
                                {
                                    task.ReStartTask(true);
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            LogUtilities.WriteException(exception);
                        }
                    }
                    // Waiting plus running tasks. Retrying is allowed below MaxTask, or below 10
                    // when MaxTask is 0: with MaxTask 0, 9 tasks allow it and 10 don't.
                    decimal curCount = this._taskMag.TaskListControl.GetWaitingTasks().Count+ this._taskMag.TaskListControl.GetRunningTasks().Count;
                    if ((curCount < this._taskMag.TaskListControl.MaxTask) || ((this._taskMag.TaskListControl.MaxTask == 0) && (curCount < 10)))
                    {
                        if (this._taskMag.TaskListControl.GetFailedTasks().Count > 0)
                        {
                            // Only failed tasks whose RetryCounter is still below their MaxRetry
                            // are retried.
                            List<DTask> retryTasks = (from p in this._taskMag.TaskListControl.GetFailedTasks()
                                         where (p.RetryCounter < p.MaxRetry)
                                         select p).ToList<DTask>();
                            if (retryTasks.Count > 0)
                            {
                                foreach (DTask task in retryTasks)
                                {
                                    this._taskMag.TaskListControl.RetryTask(task);
                                }
                            }
                            else if (curCount <= 0)
                            {
                                this.Stop(false);
                                if (this._onFail != null)
                                {
                                    this._onFail(this, new EventArgs());
                                }
                            }
                        }
                    }
                    // Completion is judged by the completed count matching the whole task list
                    // (of at least one task), and every completed task is checked again with
                    // CheckCRC32(true).
                    if (this._statTask == this._taskMag.TaskList.Count && this._statTask > 0)
                    {
                        if (this._taskMag.TaskListControl.GetCompletedTasks().Where(delegate (DTask p)
                        {
                            return !p.CheckCRC32(true);
                        }).Count() == 0)
                        {
                            // When all checks pass, the timer is disposed and Completed raised, so
                            // a handler may start again. The return skips the rest of this tick.
                            this._timer.Dispose();
                            this._isRun = false;
                            this.OnComplete();
                            return;
                        }
                        else
                        {
                            // Completed tasks failing the CRC check are set to Failed and passed
                            // to PlaceTask.
                            foreach (DTask task in (from p in this._taskMag.TaskListControl.GetCompletedTasks()
                                                       where !p.CheckCRC32(true)
                                                       select p).ToList())
                            {
                                task.TaskState = DTaskState.Failed;
                                this._taskMag.TaskListControl.PlaceTask(task);
                            }
                        }
                    }
                    this._taskMag.TaskListControl.Stage();
                }
                catch (Exception exception)
                {
                    LogUtilities.WriteException(exception);
                }
                finally
                {
                    // Runs on every exit from the gated part, including the return after
                    // completion and any exception, so the gate can't stay closed.
                    this._isScheduling = 0;
                }
            }, null, 0, 10);
            // Set after the timer is created, so a tick that fires before this returns at the
            // _isRun check.
            this._isRun = true;
        }
        /// <summary>
        /// 进度完成事件
        /// </summary>
        private void OnComplete()
        {
            // Called on a timer pool thread, so a handler that touches Windows Forms controls has
            // to marshal to the UI thread itself.
            if (this._onComplete != null)
            {
                this._onComplete(this, new EventArgs());
            }
        }

        // Overlapping ticks and Stop take their samples one at a time.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        private void StatSpeek()
        {
            // Each sample is counted as 10 ms, the timer period, even when taken from Stop.
            int statTime = 10;
            long curc=this._taskMag.CurCount;
            // Reading then zeroing CurCount makes each sample the amount counted since the
            // previous sample.
            this._taskMag.CurCount = 0;
            this._curCountQueue.Enqueue(curc);
            this._statTimeQueue.Enqueue(statTime);
            this._CountTotal += curc;
            this._StatTotal += statTime;
            // Beyond 500 samples (5000 ms of nominal time) the oldest sample leaves both sums.
            if (this._curCountQueue.Count > 500)
            {
                this._CountTotal -= this._curCountQueue.Dequeue();
                this._StatTotal -= this._statTimeQueue.Dequeue();
            }
            // For example, a full window with StatTotal 5000 and CountTotal 5,120,000 gives
            // 5,120,000 × 1000 / (1024 × 5000) = 1000.
            this._Speek = ((decimal)(this._CountTotal * 1000)) / ((decimal)(1024 * this._StatTotal));
        }
        /// <summary>
        /// 增加下载任务组
        /// </summary>
        /// <param name="DTlist"></param>        
        public void AddDownloadTask(DTask[] DTlist)
        {
            // Each task gets the current MaxRetryCount as its own retry limit before joining the
            // task manager.
            foreach (DTask task in DTlist)
            {
                task.MaxRetry = this.MaxRetryCount;
                this._taskMag.Add(task);
            }
        }

        /// <summary>
        /// 增加下载任务
        /// </summary>
        /// <param name="task"></param>
        public void AddDownloadTask(DTask task)
        {
            task.MaxRetry = this.MaxRetryCount;
            this._taskMag.Add(task);
        }
        /// <summary>
        /// 开始下载
        /// </summary>
        public void Start(DTask task)
        {
            // The task is queued before the scheduler starts, whose first tick would otherwise
            // still see it as failed.
            this._taskMag.TaskListControl.RetryTask(task);
            if (!this._isRun)
            {
                this.Run();
            }
        }

        /// <summary>
        /// 立即开始下载所有任务
        /// </summary>
        public void Start()
        {
            if (!this._isRun)
            {
                this.Run();
            }
            // The URL list is handed to the task list control, and MaxTask is raised to its length
            // so every URL may run at once: 3 URLs with MaxTask 2 make MaxTask 3.
            this._taskMag.TaskListControl.Urls = this.Urls;
            if (this.Urls.Count > this._taskMag.TaskListControl.MaxTask)
            {
                this._taskMag.TaskListControl.MaxTask = this.Urls.Count;
            }
            // The scheduler is already ticking when the task list control starts.
            this._taskMag.TaskListControl.Start();
        }
        /// <summary>
        /// 重启线程
        /// </summary>
        public void StartRetry()
        {
            // Failed tasks are queued again before the scheduler starts, as in Start(DTask).
            this._taskMag.TaskListControl.StartRetry();
            if (!this._isRun)
            {
                this.Run();
            }
        }

        /// <summary>
        /// 停止所有下载任务
        /// </summary>
        public void Stop(bool isExit = false)
        {
            try
            {
                // With isExit true, the last speed sample is skipped.
                this._taskMag.TaskListControl.Stop(false);
                if (!isExit)
                {
                    this.StatSpeek();
                }
                if (this._timer != null)
                {
                    this._timer.Dispose();
                }
            }
            catch (Exception exception)
            {
                LogUtilities.WriteException(exception);
            }
            // Set outside the try, so the flag is cleared even when stopping throws and a later
            // Start can run the scheduler again.
            this._isRun = false;
        }

        /// <summary>
        /// 停止任务
        /// </summary>
        public void Stop(DTask task)
        {
            // Only this task is stopped; the scheduler timer keeps running.
            this._taskMag.TaskListControl.StopTask(task, false);
        }
    }
}
