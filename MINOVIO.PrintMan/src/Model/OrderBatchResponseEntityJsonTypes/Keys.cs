/*
 * Maps one JSON object with keys id, orderid, mailno, mark, sitecode and sitename onto string
 * properties through JsonProperty names, so the C# names can change without changing the JSON.
 */
namespace MINOVIO.PrintMan.Model.OrderBatchResponseEntityJsonTypes
{
    public class Keys
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonProperty("orderid")]
        public string Orderid { get; set; }

        [Newtonsoft.Json.JsonProperty("mailno")]
        public string Mailno { get; set; }

        [Newtonsoft.Json.JsonProperty("mark")]
        public string Mark { get; set; }

        [Newtonsoft.Json.JsonProperty("sitecode")]
        public string Sitecode { get; set; }

        [Newtonsoft.Json.JsonProperty("sitename")]
        public string Sitename { get; set; }
    }
}
