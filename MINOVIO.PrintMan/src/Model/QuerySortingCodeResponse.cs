/*
 * Holds the reply to a sorting-code query: an integer status code, a message, a signature and an
 * array of QuerySortingCodeResponseData results, using lowercase property names with
 * underscore-prefixed backing fields.
 */
namespace MINOVIO.PrintMan.Model
{
    public class QuerySortingCodeResponse
    {
        /// <summary>
        /// 返回状态吗；0-成功；1-失败
        /// </summary>
        private int _code;

        public int code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// 信息
        /// </summary>
        private string _msg;

        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        /// <summary>
        /// 签名(参数串+app_secret+ts做Md5转大写)
        /// </summary>
        private string _sign;

        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        /// <summary>
        /// 数据
        /// </summary>
        private QuerySortingCodeResponseData[] _data;

        /// <summary>
        /// Stays null when no data is set, so callers should check it before iterating.
        /// </summary>
        public QuerySortingCodeResponseData[] data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
}
