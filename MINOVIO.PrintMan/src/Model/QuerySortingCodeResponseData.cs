/*
 * Holds one sorting-code result: the waybill it belongs to, three levels of codes, the destination
 * transfer hub name and a mark string, all as strings.
 */
namespace MINOVIO.PrintMan.Model
{
    public class QuerySortingCodeResponseData
    {
        /// <summary>
        /// 运单号
        /// </summary>
        private string _waybill;

        /// <summary>
        /// The waybill lets a caller match each result back to the QuerySortingCodeRequestData
        /// entry that carried the same number.
        /// </summary>
        public string waybill
        {
            get { return _waybill; }
            set { _waybill = value; }
        }
        /// <summary>
        /// 一级二分码
        /// </summary>
        private string _code1;

        /// <summary>
        /// code1, code2 and code3 are separate fields, so each level can be read or printed on its
        /// own; nothing here checks that any of them is set.
        /// </summary>
        public string code1
        {
            get { return _code1; }
            set { _code1 = value; }
        }
        /// <summary>
        /// 二级二分码
        /// </summary>
        private string _code2;

        public string code2
        {
            get { return _code2; }
            set { _code2 = value; }
        }
        /// <summary>
        /// 三级二分码
        /// </summary>
        private string _code3;

        public string code3
        {
            get { return _code3; }
            set { _code3 = value; }
        }
        /// <summary>
        /// 目的网点中转分拨
        /// </summary>
        private string _pack_name;

        public string pack_name
        {
            get { return _pack_name; }
            set { _pack_name = value; }
        }
        /// <summary>
        /// 书签信息(长签标记)
        /// </summary>
        private string _mark;

        public string mark
        {
            get { return _mark; }
            set { _mark = value; }
        }
    }
}
