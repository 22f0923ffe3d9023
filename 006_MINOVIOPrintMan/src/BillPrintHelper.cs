using System;
using System.ServiceProcess;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using MINOVIO.PrintMan.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 打印专家的公共方法：数据库、打印服务、设置
    /// </summary>
    public static class BillPrintHelper
    {
        /// <summary>
        /// 本地数据库（面单、模板、参数）
        /// </summary>
        public static IDbHelper DbHelper
        {
            get { return Config.DbHelper; }
        }

        /// <summary>
        /// 本地备份数据库（打印历史）
        /// </summary>
        public static IDbHelper BackupDbHelper
        {
            get { return Config.BackupDbHelper; }
        }

        /// <summary>
        /// 检查打印服务（Spooler），停了就启动；查不到服务时记日志
        /// </summary>
        public static void CheckPrinterWindowsServer()
        {
            try
            {
                using (var serviceController = new ServiceController("Spooler"))
                {
                    if (serviceController.Status == ServiceControllerStatus.Stopped)
                    {
                        serviceController.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
            }
        }

        /// <summary>
        /// 初始化数据访问：业务数据库就是本地数据库
        /// </summary>
        public static void InitData()
        {
            BaseSystemInfo.BusinessDbType = DbHelper.CurrentDbType;
            BaseSystemInfo.BusinessDbConnection = DbHelper.ConnectionString;
        }

        /// <summary>
        /// 记下是否开机自动启动
        /// </summary>
        /// <param name="isAutoRun">是否自动启动</param>
        public static void SetAutoRunWhenStart(bool isAutoRun)
        {
            var parameterManager = new BaseParameterManager(DbHelper, BaseSystemInfo.UserInfo, BaseParameterEntity.TableName);
            parameterManager.SetParameter("System", "AutoRun", "System", isAutoRun.ToString());
        }
    }
}
