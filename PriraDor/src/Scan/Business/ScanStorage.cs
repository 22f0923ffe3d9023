using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DotNet.Utilities;

namespace Scan.Business
{
    /// <summary>
    /// 扫描数据存储的基类：一张表（扫描表 Scan&lt;类型&gt;、历史表 His&lt;类型&gt; 等）的保存、条数、删除，与基础资料的查找
    /// </summary>
    public class ScanStorage
    {
        /// <summary>
        /// 表名
        /// </summary>
        protected readonly string TableName;

        /// <summary>
        /// 上传类型
        /// </summary>
        protected readonly UploadTypeEnum UploadType;

        /// <summary>
        /// 一种上传类型的扫描表（prefix 为 Scan）或历史表（His）
        /// </summary>
        public ScanStorage(UploadTypeEnum uploadType, string prefix = "Scan")
            : this(prefix + uploadType)
        {
            UploadType = uploadType;
        }

        /// <summary>
        /// 一张表
        /// </summary>
        public ScanStorage(string tableName)
        {
            TableName = tableName;
        }

        /// <summary>
        /// 上一次 Save 存的扫描的主键
        /// </summary>
        protected string SavedId;

        /// <summary>
        /// 本地库
        /// </summary>
        protected static IDbHelper DbHelper
        {
            get { return ScanBase.DbHelper; }
        }

        #region 条数、删除、保存
        /// <summary>
        /// 表里的条数
        /// </summary>
        public int GetTableCount()
        {
            return Convert.ToInt32(DbHelper.ExecuteScalar("SELECT COUNT(*) FROM " + TableName));
        }

        /// <summary>
        /// 按主键删除，删掉了至少一条时为真
        /// </summary>
        public bool DeleteData(string[] ids)
        {
            var parameters = ids.Select((id, i) => DbHelper.MakeParameter("ID" + i, id.Trim())).ToArray();
            return parameters.Length > 0 && DbHelper.ExecuteNonQuery("DELETE FROM " + TableName + " WHERE ID IN (" + string.Join(", ", parameters.Select(p => p.ParameterName)) + ")", parameters) > 0;
        }

        /// <summary>
        /// 实体的属性（列名大写）
        /// </summary>
        protected static Dictionary<string, object> Fields(object entity)
        {
            return entity.GetType().GetProperties().ToDictionary(p => p.Name.ToUpper(), p => p.GetValue(entity, null));
        }

        /// <summary>
        /// 存一条扫描（加上操作员、网点与扫描时间：本机时间加上与服务器的时间差），upload 为真时随即上传。
        /// 时间差超过 MaxLeadSeconds 时出错（本地时间异常），不保存
        /// </summary>
        protected bool Save(Dictionary<string, object> fields, bool upload, string leadTime, out string errorMsg, out string strContent, out string time, out string scantype, out bool isUploaded)
        {
            int lead = BaseBusinessLogic.ConvertToInt(leadTime);
            if (Math.Abs(lead) > ScanBase.MaxLeadSeconds)
            {
                throw new InvalidOperationException("本地时间异常：与服务器相差 " + lead + " 秒");
            }
            time = DateTime.Now.AddSeconds(lead).ToString(BaseSystemInfo.DateTimeFormat);
            fields["USERCODE"] = BaseSystemInfo.UserInfo == null ? string.Empty : BaseSystemInfo.UserInfo.Code;
            fields["ORGCODE"] = ScanBase.GetOpOrgCode;
            fields["SCANTIME"] = time;
            var parameters = fields.Select(f => DbHelper.MakeParameter(f.Key, f.Value ?? string.Empty)).ToArray();
            SavedId = Convert.ToString(DbHelper.ExecuteScalar("INSERT INTO " + TableName + " (" + string.Join(", ", fields.Keys) + ") VALUES (" + string.Join(", ", parameters.Select(p => p.ParameterName)) + "); SELECT last_insert_rowid()", parameters));
            errorMsg = string.Empty;
            strContent = Convert.ToString(fields["WAYBILLNO"]);
            scantype = UploadType.ToDescription();
            isUploaded = upload && new Upload().Send(UploadType, false, SavedId).IsSuccess;
            return true;
        }

        /// <summary>
        /// 一个单号在这种扫描里（扫描表与历史表）扫过几次
        /// </summary>
        protected int CountOf(string waybillNo)
        {
            return Convert.ToInt32(DbHelper.ExecuteScalar("SELECT (SELECT COUNT(*) FROM Scan" + UploadType + " WHERE WAYBILLNO = @WaybillNo) + (SELECT COUNT(*) FROM His" + UploadType + " WHERE WAYBILLNO = @WaybillNo)",
                new[] { DbHelper.MakeParameter("WaybillNo", waybillNo) }));
        }
        #endregion

        #region 基础资料
        /// <summary>
        /// 员工姓名（10 位员工编号），没有时为空
        /// </summary>
        public string GetEmpName(string code)
        {
            return Lookup("SELECT NAME FROM BaseEmployee WHERE CODE = @Value", code);
        }

        /// <summary>
        /// 行政区域名称（6 位代码），没有时为空
        /// </summary>
        public string GetRegName(string code)
        {
            return Lookup("SELECT NAME FROM BaseRegion WHERE CODE = @Value", code);
        }

        /// <summary>
        /// 下一站的网点名称，没有时为空
        /// </summary>
        public string GetNextOrgName(string code)
        {
            return Lookup("SELECT NAME FROM BaseOrganize WHERE CODE = @Value", code);
        }

        /// <summary>
        /// 网点名称，没有时为空
        /// </summary>
        public string GetOrgName(string code)
        {
            return GetNextOrgName(code);
        }

        /// <summary>
        /// 网点编号（按编号或名称找），没有时为空
        /// </summary>
        public string GetOrgCode(string codeOrName)
        {
            return Lookup("SELECT CODE FROM BaseOrganize WHERE CODE = @Value OR NAME = @Value", codeOrName);
        }

        /// <summary>
        /// 号段里有这个单号的员工编号，没有时为空
        /// </summary>
        public string GetNumberRangeCode(string waybillNo)
        {
            return Lookup("SELECT EMPCODE FROM BaseNumberRange WHERE length(STARTNO) = length(@Value) AND @Value BETWEEN STARTNO AND ENDNO", waybillNo);
        }

        /// <summary>
        /// 查一个值（参数 @Value），没有时为空
        /// </summary>
        internal static string Lookup(string commandText, string value)
        {
            var result = DbHelper.ExecuteScalar(commandText, new[] { DbHelper.MakeParameter("Value", (value ?? string.Empty).Trim()) });
            return result == null || result is DBNull ? string.Empty : result.ToString();
        }

        /// <summary>
        /// 下拉的各项（查询的第一列是代码，第二列是名称）
        /// </summary>
        internal static List<ListItem> Bind(string commandText)
        {
            return DbHelper.Fill(commandText).Rows.Cast<DataRow>().Select(r => new ListItem { id = r[0].ToString(), name = r[1].ToString() }).ToList();
        }
        #endregion
    }

    /// <summary>
    /// 历史表（已上传的扫描）
    /// </summary>
    public class HisStorage : ScanStorage
    {
        /// <summary>
        /// 一种上传类型的历史表
        /// </summary>
        public HisStorage(UploadTypeEnum uploadType)
            : base(uploadType, "His")
        {
        }

        /// <summary>
        /// 按主键删除历史
        /// </summary>
        public bool DeleteHisData(string[] ids)
        {
            return DeleteData(ids);
        }
    }
}
