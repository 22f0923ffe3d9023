using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace MINOVIO.PrintMan.Utilities.Common
{
    /// <summary>
    /// 居民身份证号码校验
    /// </summary>
    public static class IDCardHelper
    {
        private static readonly int[] Weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
        private const string CheckCodes = "10X98765432";

        /// <summary>
        /// 校验身份证号码：18 位（出生日期与校验码）或 15 位（出生日期）
        /// </summary>
        /// <param name="idCard">身份证号码</param>
        /// <returns>错误说明，正确时为空字符串</returns>
        public static string Validate(string idCard)
        {
            idCard = (idCard ?? string.Empty).Trim().ToUpper();
            if (!Regex.IsMatch(idCard, @"^(\d{17}[\dX]|\d{15})$"))
            {
                return "身份证号码应为18位（最后一位可为X）或15位数字";
            }
            string birthday = idCard.Length == 18 ? idCard.Substring(6, 8) : "19" + idCard.Substring(6, 6);
            DateTime date;
            if (!DateTime.TryParseExact(birthday, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) || date > DateTime.Today)
            {
                return "身份证号码的出生日期不正确";
            }
            if (idCard.Length == 18)
            {
                int sum = 0;
                for (int i = 0; i < 17; i++)
                {
                    sum += (idCard[i] - '0') * Weights[i];
                }
                if (CheckCodes[sum % 11] != idCard[17])
                {
                    return "身份证号码的校验码不正确";
                }
            }
            return string.Empty;
        }
    }
}
