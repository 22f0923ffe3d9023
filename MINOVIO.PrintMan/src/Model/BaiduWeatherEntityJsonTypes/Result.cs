/*
 * Mirrors a weather reply as plain data classes: Result holds the city, pm25 and arrays of Index
 * entries and per-day WeatherData. No JsonProperty attributes are used, so Json.NET binds each
 * JSON key by property name, weather_data included.
 */
using Newtonsoft.Json;

namespace MINOVIO.PrintMan.Model.BaiduWeatherEntityJsonTypes
{
    public class Index
    {
        public string title { get; set; }
        /// <summary>
        /// 建议
        /// </summary>
        public string zs { get; set; }
        public string tipt { get; set; }
        public string des { get; set; }
    }

    public class WeatherData
    {
        public string date { get; set; }
        public string dayPictureUrl { get; set; }
        public string nightPictureUrl { get; set; }
        public string weather { get; set; }
        public string wind { get; set; }
        public string temperature { get; set; }
    }

    public class Result
    {
        public string currentCity { get; set; }
        public string pm25 { get; set; }
        public Index[] index { get; set; }
        public WeatherData[] weather_data { get; set; }
    }
}
