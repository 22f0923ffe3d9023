/*
 * Holds the outgoing sorting-code query: app id, timestamp and signature as strings, plus an array
 * of QuerySortingCodeRequestData entries that each describe one waybill with its receiver and
 * sender regions.
 */
namespace MINOVIO.PrintMan.Model
{
    public class QuerySortingCodeRequest
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        private string app_id;

        public string App_id
        {
            get { return app_id; }
            set { app_id = value; }
        }

        /// <summary>
        /// 时间（时间戳）
        /// </summary>
        private string ts;

        public string Ts
        {
            get { return ts; }
            set { ts = value; }
        }
        /// <summary>
        /// 签名(参数串+app_secret+ts 做 md5转大写)
        /// </summary>
        private string sign;

        public string Sign
        {
            get { return sign; }
            set { sign = value; }
        }

        /// <summary>
        /// Data stays null until set; nothing here checks its length or contents.
        /// </summary>
        private QuerySortingCodeRequestData[] data; 

        public QuerySortingCodeRequestData[] Data
        {
            get { return data; }
            set { data = value; }
        }
 
    }
}
