/*
 * Describes one waybill in a sorting-code query: the waybill number, the receiver's province,
 * city, district and street address, then the sender's province, city and district. The lowercase
 * and underscore property names are the only names these values have, so a serializer that uses
 * property names as-is emits them unchanged, unlike the PascalCase names in
 * QuerySortingCodeRequest.
 */
namespace MINOVIO.PrintMan.Model
{
    public class QuerySortingCodeRequestData
    {
        /// <summary>
        /// 运单
        /// </summary>
        private string _waybill;

        public string waybill
        {
            get { return _waybill; }
            set { _waybill = value; }
        }
        /// <summary>
        /// 省-收件人
        /// </summary>
        private string _province;

        public string province
        {
            get { return _province; }
            set { _province = value; }
        }
        /// <summary>
        /// 市-收件人
        /// </summary>
        private string _city;

        public string city
        {
            get { return _city; }
            set { _city = value; }
        }
        /// <summary>
        /// 区-收件人
        /// </summary>
        private string _district;

        public string district
        {
            get { return _district; }
            set { _district = value; }
        }
        /// <summary>
        /// 收获地址
        /// </summary>
        private string _address;

        /// <summary>
        /// Only the receiver side carries a street address; the sender side stops at district.
        /// </summary>
        public string address
        {
            get { return _address; }
            set { _address = value; }
        }
        /// <summary>
        /// 省-发件人
        /// </summary>
        private string _from_province;

        /// <summary>
        /// The from_ prefix marks sender fields; the unprefixed ones above belong to the receiver.
        /// </summary>
        public string from_province
        {
            get { return _from_province; }
            set { _from_province = value; }
        }
        /// <summary>
        /// 市-发件人
        /// </summary>
        private string _from_city;

        public string from_city
        {
            get { return _from_city; }
            set { _from_city = value; }
        }
        /// <summary>
        /// 区-发件人
        /// </summary>
        private string _from_district;

        public string from_district
        {
            get { return _from_district; }
            set { _from_district = value; }
        }
    }
}
