using Newtonsoft.Json;

namespace DotNet.Utilities
{
    /// <summary>
    /// JSON 序列化
    /// </summary>
    public static class JsonUtilities
    {
        /// <summary>
        /// 对象转 JSON
        /// </summary>
        public static string FastToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// 对象转 JSON
        /// </summary>
        public static string FastToJson<T>(T value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// JSON 转对象
        /// </summary>
        public static T FastFromJson<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }

    /// <summary>
    /// JSON 的扩展方法
    /// </summary>
    public static class JsonExtensions
    {
        /// <summary>
        /// JSON 转对象
        /// </summary>
        public static T FastFromJson<T>(this string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
