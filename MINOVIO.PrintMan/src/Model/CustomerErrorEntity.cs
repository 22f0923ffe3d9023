/*
 * Carries a result, code, remark, id and keys, each a string, and maps them through Json.NET
 * attributes to lowercase JSON names, so the C# casing of the properties does not change the wire
 * format.
 */
using Newtonsoft.Json;

namespace MINOVIO.PrintMan.Model
{
    public class CustomerErrorEntity
    {
        private string result;
        private string code;
        private string remark;
        private string id;
        private string keys;

        /// <summary>
        /// Each JsonProperty name here is what Json.NET reads and writes; renaming a property alone
        /// leaves the JSON unchanged.
        /// </summary>
        [JsonProperty("result")]
        public string Result
        {
            get { return result; }
            set { result = value; }
        }

        [JsonProperty("code")]
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        [JsonProperty("remark")]
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        [JsonProperty("id")]
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        [JsonProperty("keys")]
        public string Keys
        {
            get { return keys; }
            set { keys = value; }
        }
    }
}
