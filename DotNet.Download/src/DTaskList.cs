/*
 * Holds a serializable list of download tasks with a version string that is set when the list is
 * created.
 */
using System;
using System.Collections.Generic;

namespace DotNet.Download
{
    [Serializable()]
    public class DTaskList
    {
        #region Constructor
        public DTaskList()
        {
            TaskList = new List<DTask>();
            // Version takes DownloadProperty.GetUpdateTime() at construction and keeps it unless
            // reassigned.
            Version = DownloadProperty.GetUpdateTime();
        }
        #endregion

        #region Properties
        /// <summary>
        /// 下载任务列表
        /// </summary>
        public List<DTask> TaskList { get; set; }

        /// <summary>
        /// 下载任务版本
        /// </summary>
        public string Version { get; set; }
        #endregion
    }
}
