/*
 * Plain data classes for two ID card reply shapes, each pairing a respCode string with its own
 * data object. Both data objects share the IdCardPath image pair.
 */
using DotNet.Utilities;
using Newtonsoft.Json;
using MINOVIO.PrintMan.Utilities.Common;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;

namespace MINOVIO.PrintMan
{
    public class IdCardPositiveResponse
    {
        public string respCode { get; set; }
        public IdCardPositiveData data { get; set; }
    }

    public class IdCardPositiveData
    {
        public string Name { get; set; }
        /// <summary>
        /// Birthday is stored as raw text; no date format is checked here.
        /// </summary>
        public string Birthday { get; set; }
        public string Folk { get; set; }
        public string Address { get; set; }
        public string Sex { get; set; }
        public string CardNo { get; set; }
        public IdCardPath Path { get; set; }
    }  

    public class IdCardNegativeResponse
    {
        public string respCode { get; set; }
        public IdCardNegativeData data { get; set; }
    }

    public class IdCardNegativeData
    {
        /// <summary>
        /// ValidPeriod is one string and is not split into separate dates.
        /// </summary>
        public string ValidPeriod { get; set; }
        public string IssueAuthority { get; set; }
        public IdCardPath Path { get; set; }
    }

    /// <summary>
    /// Both data classes reuse this type.
    /// </summary>
    public class IdCardPath
    {
        public string headImg { get; set; }
        public string ocrImg { get; set; }
    }
}
