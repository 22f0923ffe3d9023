/*
 * Data classes that Json.NET fills from a location lookup reply: Result carries the lng/lat pair
 * in Location plus the precise, confidence and level fields, each bound by its JsonProperty name.
 */
using Newtonsoft.Json;

namespace MINOVIO.PrintMan.Model.BaiduLocationJsonTypes
{
    public class Location
    {
        [JsonProperty("lng")]
        public double Lng { get; set; }

        [JsonProperty("lat")]
        public double Lat { get; set; }
    }

    public class Result
    {
        [JsonProperty("location")]
        public Location Location { get; set; }

        [JsonProperty("precise")]
        public int Precise { get; set; }

        [JsonProperty("confidence")]
        public int Confidence { get; set; }

        [JsonProperty("level")]
        public string Level { get; set; }
    }
}
