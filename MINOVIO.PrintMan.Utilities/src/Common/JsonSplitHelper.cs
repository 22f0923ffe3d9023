using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MINOVIO.PrintMan.Utilities.Common
{
    /// <summary>
    /// JSON 文本的判断
    /// </summary>
    public static class JsonSplitHelper
    {
        /// <summary>
        /// 是否是 JSON 对象或数组的文本
        /// </summary>
        /// <param name="json">文本</param>
        public static bool IsJson(string json)
        {
            string text = (json ?? string.Empty).Trim();
            if (!(text.StartsWith("{") && text.EndsWith("}")) && !(text.StartsWith("[") && text.EndsWith("]")))
            {
                return false;
            }
            try
            {
                JToken.Parse(text);
                return true;
            }
            catch (JsonReaderException)
            {
                return false;
            }
        }
    }
}
