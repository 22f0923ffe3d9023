using System;
using System.Data;
using System.Linq;
using System.Web;
using DotNet.Utilities;

namespace Scan.Business
{
    /// <summary>
    /// 上传结果
    /// </summary>
    public class UploadResult
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// 上传的条数
        /// </summary>
        public int SuccessCount { get; set; }

        /// <summary>
        /// 信息
        /// </summary>
        public string ResultMsg { get; set; }
    }

    /// <summary>
    /// 把扫描交给扫描服务器（ScanBase.ScanServerUrl 的 Upload：表单 type、orgCode、data 为各行的 JSON），
    /// 交上去的扫描移到历史表
    /// </summary>
    public class Upload
    {
        /// <summary>
        /// 上传一种扫描表里的全部扫描
        /// </summary>
        /// <param name="uploadType">上传类型</param>
        /// <param name="isAuto">是否定时自动上传</param>
        public UploadResult UploadData(UploadTypeEnum uploadType, bool isAuto)
        {
            return Send(uploadType, false, null);
        }

        /// <summary>
        /// 重新上传一条历史（主键 key）
        /// </summary>
        public bool UploadAgain(UploadTypeEnum uploadType, string key)
        {
            return Send(uploadType, true, key).IsSuccess;
        }

        /// <summary>
        /// 上传扫描表（history 为假）或历史表里的全部或主键为 id 的一条；扫描表的上传成功后移到历史表，历史记下上传时间
        /// </summary>
        internal UploadResult Send(UploadTypeEnum uploadType, bool history, string id)
        {
            var dbHelper = ScanBase.DbHelper;
            string table = (history ? "His" : "Scan") + uploadType;
            DataTable rows = id == null ? dbHelper.Fill("SELECT * FROM " + table) : dbHelper.Fill("SELECT * FROM " + table + " WHERE ID = @ID", new[] { dbHelper.MakeParameter("ID", id) });
            if (rows.Rows.Count == 0)
            {
                return new UploadResult { IsSuccess = id == null, ResultMsg = "没有要上传的数据" };
            }
            BaseResult result;
            try
            {
                string postData = "type=" + uploadType + "&orgCode=" + HttpUtility.UrlEncode(ScanBase.GetOpOrgCode) + "&data=" + HttpUtility.UrlEncode(JsonUtilities.FastToJson(rows));
                result = JsonUtilities.FastFromJson<BaseResult>(HttpHelper.HttpPost(ScanBase.ScanServerUrl + "Upload", postData, 30));
            }
            catch (Exception ex)
            {
                NLogHelper.Error(ex, "上传失败");
                return new UploadResult { ResultMsg = "上传失败：" + ex.Message };
            }
            if (!result.Status)
            {
                return new UploadResult { ResultMsg = result.StatusMessage };
            }
            var ids = rows.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["ID"])).ToList();
            var parameters = new[] { dbHelper.MakeParameter("Now", DateTime.Now.ToString(BaseSystemInfo.DateTimeFormat)), dbHelper.MakeParameter("MinID", ids.Min()), dbHelper.MakeParameter("MaxID", ids.Max()) };
            string range = " WHERE ID BETWEEN @MinID AND @MaxID";
            dbHelper.ExecuteNonQuery("UPDATE " + table + " SET UPLOADTIME = @Now" + range + (history ? string.Empty : "; INSERT OR REPLACE INTO His" + uploadType + " SELECT * FROM " + table + range + "; DELETE FROM " + table + range), parameters);
            return new UploadResult { IsSuccess = true, SuccessCount = rows.Rows.Count, ResultMsg = "上传成功" + rows.Rows.Count + "条" };
        }
    }
}
