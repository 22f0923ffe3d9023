using System.Text.RegularExpressions;

namespace DotNet.Utilities
{
    /// <summary>
    /// 格式校验
    /// </summary>
    public static class ValidateUtilities
    {
        /// <summary>
        /// 是否手机号码：1 开头的 11 位数字
        /// </summary>
        /// <param name="mobile">号码</param>
        public static bool IsMobile(string mobile)
        {
            return !string.IsNullOrEmpty(mobile) && Regex.IsMatch(mobile, @"^1[3-9]\d{9}$");
        }

        /// <summary>
        /// 是否固定电话：区号（3、4 位，0 开头，可带 -）加 7、8 位号码，可带分机号
        /// </summary>
        /// <param name="telephone">号码</param>
        public static bool IsTelephone(string telephone)
        {
            return !string.IsNullOrEmpty(telephone) && Regex.IsMatch(telephone, @"^(0\d{2,3}-?)?[2-9]\d{6,7}(-\d{1,6})?$");
        }
    }
}
