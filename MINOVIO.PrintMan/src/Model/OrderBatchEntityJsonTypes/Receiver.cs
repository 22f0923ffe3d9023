/*
 * Receiver maps a receiver contact record from JSON with Json.NET: each lowercase key such as id,
 * mobile or zipcode binds to the matching PascalCase property through JsonProperty. Every field,
 * zipcode and phone included, is held as a string and left null when its key is absent.
 */
using Newtonsoft.Json;

namespace MINOVIO.PrintMan.Model.OrderBatchEntityJsonTypes
{
    public class Receiver
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("company")]
        public string Company { get; set; }

        [JsonProperty("mobile")]
        public string Mobile { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("area")]
        public string Area { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("zipcode")]
        public string Zipcode { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("im")]
        public string Im { get; set; }
    }
}
