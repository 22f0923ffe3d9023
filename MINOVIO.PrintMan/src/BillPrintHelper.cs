using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.ServiceProcess;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using MINOVIO.Order.Model;
using MINOVIO.PrintMan.Model;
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

        #region 录入面单
        /// <summary>
        /// 省市区下拉数据（列 Id、FullName、SimpleSpelling）
        /// </summary>
        /// <param name="isDistrict">true：只要区县，名称是“省-市-区”；false：所有区域，名称是本级名称</param>
        public static DataTable GetArea(bool isDistrict)
        {
            string sql = isDistrict
                ? "SELECT d.Id, p.FullName || '-' || c.FullName || '-' || d.FullName AS FullName, p.SimpleSpelling || c.SimpleSpelling || d.SimpleSpelling AS SimpleSpelling FROM BaseArea d JOIN BaseArea c ON d.ParentId = c.Id JOIN BaseArea p ON c.ParentId = p.Id WHERE d.Layer = 3 ORDER BY d.Id"
                : "SELECT Id, FullName, SimpleSpelling FROM BaseArea ORDER BY Id";
            return DbHelper.Fill(sql);
        }

        /// <summary>
        /// 录入面单时是否加载默认发件人："1" 加载，"0" 不加载，没有设置时为空字符串
        /// </summary>
        public static string GetLoadDefaultSendMan()
        {
            return GetSystemParameter("LoadDefaultSendMan");
        }

        /// <summary>
        /// 记下录入面单时是否加载默认发件人
        /// </summary>
        /// <param name="isLoad">是否加载</param>
        public static void SetLoadDefaultSendMan(bool isLoad)
        {
            var parameterManager = new BaseParameterManager(DbHelper, BaseSystemInfo.UserInfo, BaseParameterEntity.TableName);
            parameterManager.SetParameter("System", "LoadDefaultSendMan", "System", isLoad ? "1" : "0");
        }
        #endregion

        /// <summary>
        /// 记下是否开机自动启动
        /// </summary>
        /// <param name="isAutoRun">是否自动启动</param>
        public static void SetAutoRunWhenStart(bool isAutoRun)
        {
            var parameterManager = new BaseParameterManager(DbHelper, BaseSystemInfo.UserInfo, BaseParameterEntity.TableName);
            parameterManager.SetParameter("System", "AutoRun", "System", isAutoRun.ToString());
        }

        /// <summary>
        /// 物流宝服务的地址（系统参数 SearchMandServerAddress），没有设置时为空字符串
        /// </summary>
        public static string GetDbHelperSearchMandServerAddress()
        {
            return GetSystemParameter("SearchMandServerAddress");
        }

        /// <summary>
        /// 打印服务的地址（系统参数 PSSearchMandServerAddress），没有设置时为空字符串
        /// </summary>
        public static string GetDbHelperPSSearchMandServerAddress()
        {
            return GetSystemParameter("PSSearchMandServerAddress");
        }

        #region 电子面单账号
        /// <summary>
        /// 默认的电子面单账号类型（ElecAccountType 的描述，如 "22"），没有设置时为空字符串
        /// </summary>
        public static string GetDefaultElecAccount()
        {
            return GetSystemParameter("DefaultElecAccount");
        }

        /// <summary>
        /// 读取参数表里的电子面单账号（JSON），没有设置时为 null
        /// </summary>
        /// <param name="parameterId">参数主键，如 ElecAccount22</param>
        private static T GetElecAccount<T>(string parameterId) where T : class
        {
            string json = GetSystemParameter(parameterId);
            return string.IsNullOrEmpty(json) ? null : JsonUtilities.FastFromJson<T>(json);
        }

        /// <summary>
        /// 22 号段电子面单账号，没有设置时为 null
        /// </summary>
        public static ElecUserAccount22Entity Get22ElecAccountEntity()
        {
            return GetElecAccount<ElecUserAccount22Entity>("ElecAccount22");
        }

        /// <summary>
        /// 118 号段代收电子面单账号，没有设置时为 null
        /// </summary>
        public static ElecUserAccount118Entity Get118ElecAccountEntity()
        {
            return GetElecAccount<ElecUserAccount118Entity>("ElecAccount118");
        }

        /// <summary>
        /// 5882 号段到付电子面单账号，没有设置时为 null
        /// </summary>
        public static ElecUserAccount5882Entity Get5882ElecAccountEntity()
        {
            return GetElecAccount<ElecUserAccount5882Entity>("ElecAccount5882");
        }

        /// <summary>
        /// 44 号段电子面单账号，没有设置时为 null
        /// </summary>
        public static ElecUserAccount44Entity Get44ElecAccountEntity()
        {
            return GetElecAccount<ElecUserAccount44Entity>("ElecAccount44");
        }

        /// <summary>
        /// 快宝 77 号段电子面单账号，没有设置时为 null
        /// </summary>
        public static KuaiBaoElecUserInfoEntity GetKuaiBaoElecUserInfoEntity()
        {
            return GetElecAccount<KuaiBaoElecUserInfoEntity>("ElecAccount77");
        }

        /// <summary>
        /// 菜鸟 33 号段电子面单账号，没有设置时为 null
        /// </summary>
        public static BaseCaiNiaoElecConfigEntity GetCaiNiaoElecUserInfoEntity()
        {
            return GetElecAccount<BaseCaiNiaoElecConfigEntity>("ElecAccount33");
        }
        #endregion

        #region 打印
        /// <summary>
        /// 面单图片的保存文件夹
        /// </summary>
        public static string SaveFilePath
        {
            get { return Path.Combine(Application.StartupPath, "BillImage"); }
        }

        /// <summary>
        /// 读取本地的系统参数，没有时返回空字符串
        /// </summary>
        /// <param name="parameterId">参数主键</param>
        private static string GetSystemParameter(string parameterId)
        {
            var parameterManager = new BaseParameterManager(DbHelper, BaseSystemInfo.UserInfo, BaseParameterEntity.TableName);
            return parameterManager.GetParameter("System", parameterId, "System");
        }

        /// <summary>
        /// 默认打印模板：设置了就用设置的，否则用程序旁的 Template/Default.grf
        /// </summary>
        public static string GetDefaultTemplatePath()
        {
            string templatePath = GetSystemParameter("DefaultTemplate");
            return string.IsNullOrEmpty(templatePath) ? Path.Combine(Application.StartupPath, "Template", "Default.grf") : templatePath;
        }

        /// <summary>
        /// 默认打印机：设置了就用设置的，否则用系统的默认打印机
        /// </summary>
        public static string GetDefaultPrinter()
        {
            string printerName = GetSystemParameter("DefaultPrinter");
            return string.IsNullOrEmpty(printerName) ? new PrinterSettings().PrinterName : printerName;
        }

        /// <summary>
        /// 隐私面单设置（没有设置时都不隐藏）
        /// </summary>
        public static BasePrivacyBillConfigEntity GetPrivacyBillConfig()
        {
            string json = GetSystemParameter("PrivacyBill");
            return string.IsNullOrEmpty(json) ? new BasePrivacyBillConfigEntity() : JsonUtilities.FastFromJson<BasePrivacyBillConfigEntity>(json);
        }

        /// <summary>
        /// 打印设置（没有设置时都不打开）
        /// </summary>
        public static BasePrintSettingConfigEntity GetPrintSetting()
        {
            string json = GetSystemParameter("PrintSetting");
            return string.IsNullOrEmpty(json) ? new BasePrintSettingConfigEntity() : JsonUtilities.FastFromJson<BasePrintSettingConfigEntity>(json);
        }

        /// <summary>
        /// 隐藏电话中间四位，如 138****5678
        /// </summary>
        /// <param name="telephone">电话</param>
        public static string FuzzyTelephone(string telephone)
        {
            if (string.IsNullOrEmpty(telephone) || telephone.Length < 7)
            {
                return telephone;
            }
            return telephone.Substring(0, 3) + "****" + telephone.Substring(telephone.Length - 4);
        }

        /// <summary>
        /// 只留姓名的第一个字，如 张**
        /// </summary>
        /// <param name="userName">姓名</param>
        public static string FuzzyUserName(string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                return userName;
            }
            return userName.Substring(0, 1) + new string('*', userName.Length - 1);
        }

        /// <summary>
        /// 二段码一个字符的水印图片（程序旁 WaterMark 文件夹，没有时画出来）
        /// </summary>
        /// <param name="text">字符</param>
        /// <param name="size">大小（倍数）</param>
        /// <returns>图片文件</returns>
        public static string GetWaterMarkImage(string text, int size)
        {
            string folder = Path.Combine(Application.StartupPath, "WaterMark");
            string fileName = Path.Combine(folder, ((int)text[0]).ToString() + "_" + size + ".png");
            if (!File.Exists(fileName))
            {
                Directory.CreateDirectory(folder);
                using (var bitmap = new Bitmap(20 * size, 20 * size))
                using (var graphics = Graphics.FromImage(bitmap))
                using (var font = new Font(FontFamily.GenericSansSerif, 12 * size, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    graphics.Clear(Color.White);
                    graphics.DrawString(text, font, Brushes.Black, 0, 0);
                    bitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
                }
            }
            return fileName;
        }
        #endregion
            #region 设置（本地参数表）
        /// <summary>
        /// 保存本地的系统参数
        /// </summary>
        /// <param name="parameterId">参数主键</param>
        /// <param name="content">参数内容</param>
        private static bool SetSystemParameter(string parameterId, string content)
        {
            var parameterManager = new BaseParameterManager(DbHelper, BaseSystemInfo.UserInfo, BaseParameterEntity.TableName);
            return parameterManager.SetParameter("System", parameterId, "System", content) > 0;
        }

        /// <summary>
        /// 保存默认的电子面单账号类型（ElecAccountType 的描述，如 "22"）
        /// </summary>
        public static void SetDefaultElecAccount(string elecAccountType)
        {
            SetSystemParameter("DefaultElecAccount", elecAccountType);
        }

        /// <summary>
        /// 保存一种电子面单账号（JSON，参数主键如 ElecAccount22），账号为 null 时清空
        /// </summary>
        /// <param name="elecAccountType">账号类型</param>
        /// <param name="account">账号实体，如 ElecUserAccount22Entity</param>
        public static void SetElecAccount(ElecAccountType elecAccountType, object account)
        {
            SetSystemParameter("ElecAccount" + elecAccountType.ToDescription(), account == null ? string.Empty : JsonUtilities.FastToJson(account));
        }

        /// <summary>
        /// 保存默认打印模板（文件路径，空时用程序旁的 Template/Default.grf）
        /// </summary>
        public static void SetDefaultTemplatePath(string templatePath)
        {
            SetSystemParameter("DefaultTemplate", templatePath);
        }

        /// <summary>
        /// 保存默认打印机（空时用系统的默认打印机）
        /// </summary>
        public static void SetDefaultPrinter(string printerName)
        {
            SetSystemParameter("DefaultPrinter", printerName);
        }

        /// <summary>
        /// 保存打印设置（JSON）
        /// </summary>
        public static void SetPrintSetting(string json)
        {
            SetSystemParameter("PrintSetting", json);
        }

        /// <summary>
        /// 云打印设置（没有设置时为新的设置）
        /// </summary>
        public static BaseCloudPrintConfigEntity GetCloudPrintConfig()
        {
            string json = GetSystemParameter("CloudPrintConfig");
            return string.IsNullOrEmpty(json) ? new BaseCloudPrintConfigEntity() : JsonUtilities.FastFromJson<BaseCloudPrintConfigEntity>(json);
        }

        /// <summary>
        /// 保存云打印设置（JSON）
        /// </summary>
        public static void SetCloudPrintConfig(string json)
        {
            SetSystemParameter("CloudPrintConfig", json);
        }

        /// <summary>
        /// 消息提醒设置，没有设置时为 null
        /// </summary>
        public static List<BaseMessageRemindConfigEntity> GetMessageRemindEntity()
        {
            string json = GetSystemParameter("MessageRemind");
            return string.IsNullOrEmpty(json) ? null : JsonUtilities.FastFromJson<List<BaseMessageRemindConfigEntity>>(json);
        }

        /// <summary>
        /// 保存消息提醒设置（JSON）
        /// </summary>
        public static void SetMessageRemind(string json)
        {
            SetSystemParameter("MessageRemind", json);
        }

        /// <summary>
        /// 下单默认值，没有设置时为 null
        /// </summary>
        public static BaseCreateOrderDefaultInfoEntity GetCreateOrderDefaultInfoEntity()
        {
            string json = GetSystemParameter("CreateOrderDefaultInfo");
            return string.IsNullOrEmpty(json) ? null : JsonUtilities.FastFromJson<BaseCreateOrderDefaultInfoEntity>(json);
        }

        /// <summary>
        /// 保存下单默认值
        /// </summary>
        /// <returns>是否保存成功</returns>
        public static bool AddCreateOrderDefaultInfoEntity(BaseCreateOrderDefaultInfoEntity entity)
        {
            return SetSystemParameter("CreateOrderDefaultInfo", JsonUtilities.FastToJson(entity));
        }
        #endregion
    }
}
