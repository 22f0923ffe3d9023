/*
 * Keeps a list of download tasks, saves and loads it as XML, and links each task's events to a
 * TaskListControl that places and queues the tasks. Loading replaces the whole list from the file,
 * clears each task's IsInitialized flag, then rebuilds the control so every task gets this
 * manager's handlers again. Add treats a task with the same Name and the same CRC values as the
 * one already listed, and acts on that task's state. The task event handlers update byte counters
 * shared by all tasks and per-URL counts in the control's urlEntries, then raise the manager's own
 * events.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using DotNet.Utilities;
using ICSharpCode.SharpZipLib;

namespace DotNet.Download
{
	/// <summary>
	/// 任务管理器，管理任务列表及TaskListControl，包括任务的添加，移除，保存任务列表，还原任务列表。
	/// </summary>
    [Serializable]
    public class DTaskMag
    {
        /// <summary>
        /// Static, so every manager shares one limit; the default is 1024 * 100 = 102400 bytes.
        /// </summary>
        private static int memorySize = 1024 * 100; //默认为100K
		/// <summary>
		/// 内存中任务文件最大大小，如果超过该大小，则写任务文件到磁盘，并删除内存中的文件区块。
		/// </summary>
		public static int MinSize
		{
			get { return memorySize; }
			set { memorySize = value; }
		}
        /// <summary>
        /// 任务列表
        /// </summary>
        public  List<DTask> TaskList
        {
            // Returns the list inside the current m_dTaskList, so a reference taken before
            // LoadTaskList still points at the old list after a reload.
            get { return m_dTaskList.TaskList; }
        }

        private DTaskList m_dTaskList;
		public  DTaskList DTaskList
		{
			get { return m_dTaskList; }
		}
        /// <summary>
        /// Left out when the manager is binary-serialized; the getter creates a new control when
        /// the field is null.
        /// </summary>
        [NonSerialized]
        private TaskListControl m_taskListControl;
        public  TaskListControl TaskListControl
        {
            get 
            {
                if (m_taskListControl == null)
                    m_taskListControl = new TaskListControl();
                return m_taskListControl;
            }
        }

        public DTaskMag()
        {
            m_dTaskList = new DTaskList();
            m_taskListControl = new TaskListControl();
        }

        public DTaskMag(string taskListFileName)
        {
            m_strDTaskListFile = taskListFileName;
            m_dTaskList = new DTaskList();
            m_taskListControl = new TaskListControl();
        }

        private bool bHodding;
        public bool Hodding
        {
            get { return bHodding; }
            set { bHodding = value; }
        }
        /// <summary>
        /// Bytes received but not yet written: DataReceived adds each length and WriteToStream
        /// subtracts it, so receiving 4096 and writing 4096 brings it back to 0.
        /// </summary>
        private long lMemoryCount;
        public long MemoryCount
        {
            get { return lMemoryCount; }
            set { lMemoryCount = value; }
        }
        /// <summary>
        /// TotleCount and CurCount both grow by every received length, and nothing in this class
        /// resets them.
        /// </summary>
        private long lTotleCount;
        public long TotleCount
        {
            get { return lTotleCount; }
            set { lTotleCount = value; }
        }
        private long lCurCount;
        public long CurCount
        {
            get { return lCurCount; }
            set { lCurCount = value; }
        }
        private string m_strDTaskListFile;
        public string TaskListFile
        {
            get { return m_strDTaskListFile; }
            set { m_strDTaskListFile = value; }
        }

        #region Task List File IO
        public void LoadTaskList()
        {
            // With no file name set, returns without touching the list or the control.
            if (m_strDTaskListFile == null || m_strDTaskListFile == "")
                return;
            LoadTaskListFromFile(m_strDTaskListFile);
            // The control is rebuilt only after the list has been replaced, so it shows the loaded
            // tasks.
            SetTaskListControl();
            
        }

        public void LoadTaskList(string taskListFileName)
        {
            // Stores the name so later calls to the parameterless LoadTaskList and SaveTaskList
            // use the same file.
            m_strDTaskListFile = taskListFileName;
            LoadTaskList();
        }

        public  void SaveTaskList()
        {
            // With no file name set, nothing is saved and no error is raised.
            if (m_strDTaskListFile != null && m_strDTaskListFile.Length > 0)
                saveTaskList(m_strDTaskListFile);
        }

        public void SaveTaskList(string taskListFileName)
        {
            m_strDTaskListFile = taskListFileName;
            SaveTaskList();
        }


        protected internal void saveTaskList(string filename)
        {
            try
            {
                // Locks the current list object so two saves of the same list cannot write the
                // file at once.
                lock (m_dTaskList)
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(DTaskList));
                    // FileMode.Create truncates an existing file, and FileShare.None keeps other
                    // readers out while it is written.
                    using (Stream fs = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        serializer.Serialize(fs, m_dTaskList);
                        fs.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
                // 没有存下时告诉调用者，免得以为任务已保存
                throw;
            }
        }

        protected internal void LoadTaskListFromFile(string filename)
        {
            // A missing file yields a new empty list, so loading a file that does not exist
            // empties the task list.
            m_dTaskList = GetTaskListFromFile(filename);
            if (m_dTaskList != null && m_dTaskList.TaskList.Count > 0)
            {
                m_dTaskList.TaskList.ForEach(delegate(DTask task)
                {
                    // AddTaskEventHandler returns early for initialized tasks; clearing the flag
                    // makes it subscribe this manager's handlers to each loaded task.
                    task.IsInitialized = false;
                });
            }
        }

        protected internal DTaskList GetTaskListFromFile(string filename)
        {
            // Returned unchanged when the file does not exist.
            DTaskList dTaskListTmp = new DTaskList();
            if (File.Exists(filename))
            {
                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(DTaskList));
                    using (Stream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        dTaskListTmp = (DTaskList)serializer.Deserialize(fs);
                        fs.Close();
                    }
                }
                catch (Exception ex)
                {
                    LogUtilities.WriteException(ex);
                    // 读不出的任务列表不当作空列表，否则下次保存会覆盖文件里的任务
                    throw;
                }
                
            }
            return dTaskListTmp;
        }

        public void SaveTask(DTask task)
        {
        }

        /// <summary>
        /// Reads one task with BinaryFormatter; the task is not added to the list and gets no
        /// handlers here.
        /// </summary>
        public DTask LoadTask(string filename)
        {
            DTask task;
            BinaryFormatter bin = new BinaryFormatter();
            using (Stream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                task = (DTask)bin.Deserialize(fs);
                fs.Close();
            }
            return task;
        }
        #endregion
        private void SetTaskListControl()
        {
            // Cleared first so that reloading does not place the same tasks twice.
            this.TaskListControl.Clear();
            foreach (DTask task in m_dTaskList.TaskList)
            {
                AddTaskEventHandler(task);
                TaskListControl.PlaceTask(task);
            }
        }

        public void WriteToFiles()
        {
            // Only tasks that are not completed and have at least one config are written out.
            m_dTaskList.TaskList.FindAll(delegate(DTask p) { return p.TaskState != DTaskState.Completed && p.TaskConfigs.Count > 0; }).ForEach(delegate(DTask task) { task.WriteToFile(); });
        }

		public void  Add(DTask task)
		{
            // Tasks are matched by Name alone.
            DTask findTask = m_dTaskList.TaskList.Find(
                delegate(DTask p) { return p.Name == task.Name; });

            bool isNewTask = true;
            if (findTask != null)
            {
                // Same name but a different CRC32 or ZipCRC32 counts as new content: the old entry
                // is removed and the incoming task is added in its place.
                if (findTask.CRC32 != task.CRC32 || findTask.ZipCRC32 != task.ZipCRC32)
                    m_dTaskList.TaskList.Remove(findTask);
                else
                    isNewTask = false;
            }
            if (isNewTask)
            {
                AddTaskEventHandler(task);
                m_dTaskList.TaskList.Add(task);
                m_taskListControl.PlaceTask(task);
                return;
            }
            // For an existing identical task: if completed, TaskCompleted is raised again; if
            // started or waiting, it is left alone; if stopped, failed or aborted, it is restarted
            // with ReStartTask(false).
            switch (findTask.TaskState)
            {
                case DTaskState.Completed:
                    if (TaskCompleted != null)
                        TaskCompleted(findTask, new EventArgs());
                    break;
                case DTaskState.Start:
                    break;
                case DTaskState.Waiting:
                    break;
                case DTaskState.Stopped:
                case DTaskState.Failed:
                case DTaskState.Aborted:
                    findTask.ReStartTask(false);
                    break;
            }
            // The existing task is placed in the control again in every case that is not a new
            // task.
            m_taskListControl.PlaceTask(findTask);
		}

        private void AddTaskEventHandler(DTask task)
        {
            // Computed before TaskMag is overwritten, since it depends on the previous owner.
            bool otherTaskMag = task.TaskMag != null && !task.TaskMag.Equals(this);
            task.TaskMag = this;
            // The early return prevents a second subscription of every handler, but the task is
            // still reassigned to this manager.
            if (task.IsInitialized)
                return;
            // Initialize runs only for a task that belonged to another manager.
            if (otherTaskMag)
                task.Initialize();
            task.TaskCompleted += new System.EventHandler(taskCompleted);
            task.TaskStopped += new EventHandler(taskStopped);
            task.TaskStarted += new EventHandler(taskStarted);
            task.DataReceived += new EventHandler<WriteToStreamEventArgs>(task_DataReceived);
            task.WriteToStream += new EventHandler<WriteToStreamEventArgs>(task_WriteToStream);
            task.TaskError += new EventHandler<TaskErrorEventArgs>(OnTaskError);
            task.TaskStateChanged += new EventHandler<TaskStateChangedEventArgs>(task_TaskStateChanged);
            task.TaskInitialized += new EventHandler<TaskInitializedEventArgs>(task_TaskInitialized);
            // Set last, so the flag means all handlers below are attached.
            task.IsInitialized = true;
        }


        #region 自定义事件

        public event System.EventHandler TaskCompleted;
        public event System.EventHandler TaskStart;
        public event System.EventHandler TaskStop;
        public event EventHandler<TaskErrorEventArgs> TaskError;
        public event EventHandler<TaskStateChangedEventArgs> TaskStateChanged;
        public event EventHandler<TaskInitializedEventArgs> TaskInitialized;

        private void task_WriteToStream(object sender, WriteToStreamEventArgs e)
        {
            lMemoryCount -= e.Length;
        }

        private void task_DataReceived(object sender, WriteToStreamEventArgs e)
        {
            lCurCount += e.Length;
            lMemoryCount += e.Length;
            lTotleCount += e.Length;
        }

        private void taskCompleted(object sender, System.EventArgs e)
        {
            DTask task = (DTask) sender;
            if (TaskCompleted != null)
                TaskCompleted(sender, e);
            // Finds the first entry whose Url is a prefix of the task URL and decrements its
            // UsedCount, the same count taskStopped decrements.
            UrlEntry entry = m_taskListControl.urlEntries.Find(
                delegate(UrlEntry p)
                {
                    return task.URL.StartsWith(p.Url);
                });
            if (entry != null)
            {
                Interlocked.Decrement(ref entry.UsedCount);
            }
            // The finished task is handed back to the control's queue after the events and count
            // updates.
            m_taskListControl.EnqueueTask(task);
        }

        internal void OnTaskError(object sender, TaskErrorEventArgs e)
        {
            DTask task = (DTask)sender;
            if (!string.IsNullOrEmpty(e.Url))
            {
                UrlEntry entry = m_taskListControl.urlEntries.Find(
                    delegate(UrlEntry p)
                    {
                        return e.Url.StartsWith(p.Url);
                    });
                if (entry != null)
                {
                    // Once the prefix has more than 3 errors, i.e. from the fourth error on,
                    // ReplaceTaskUrl runs on every further error, as the count is not reset here.
                    Interlocked.Increment(ref entry.ErrorCount);
                    if (entry.ErrorCount > 3)
                        m_taskListControl.ReplaceTaskUrl(task);
                }
            }
            // The failed thread's config is handed back to the control only while its RetryCount
            // is below the task's MaxRetry.
            if (e.ErrorThread.RetryCount < task.MaxRetry)
                m_taskListControl.AddTaskConfig(e.ErrorThread);
            // When no config has RetryCount under 5, the task is stopped and placed in the control
            // again.
            if (task.TaskConfigs.Find(delegate(DTaskConfig p) { return p.RetryCount < 5; }) == null)
            {
                task.Stop(true);
                m_taskListControl.PlaceTask(task);
            }
            if (TaskError != null)
                TaskError(sender,e);
        }

        private void taskStarted(object sender, System.EventArgs e)
        {
            if (TaskStart != null)
                TaskStart(sender, e);
        }

        private void taskStopped(object sender, System.EventArgs e)
        {
            // Sets the static LastCheckTime on Download to the current time at every stop.
            Download.LastCheckTime = DateTime.Now;
            DTask task = (DTask) sender;
            if (!string.IsNullOrEmpty(task.URL))
            {
                UrlEntry entry = m_taskListControl.urlEntries.Find(
                    delegate(UrlEntry p)
                    {
                        return task.URL.StartsWith(p.Url);
                    });
                if (entry != null)
                {
                    Interlocked.Decrement(ref entry.UsedCount);
                }
            }
            // Each stop writes the task to its file, whatever the task's state.
            task.WriteToFile();

            if (TaskStop != null)
                TaskStop(sender, e);
        }

        /// <summary>
        /// Passes the task's state change on unchanged to the manager's subscribers.
        /// </summary>
        private void task_TaskStateChanged(object sender, TaskStateChangedEventArgs e)
        {
            if (TaskStateChanged != null)
                TaskStateChanged(sender, e);
        }

        private void task_TaskInitialized(object sender, TaskInitializedEventArgs e)
        {
            if (TaskInitialized != null)
                TaskInitialized(sender, e);
        }
        #endregion
    }
}
