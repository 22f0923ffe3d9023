using System;

namespace DotNet.Utilities
{
    /// <summary>
    /// 日期的中文写法
    /// </summary>
    public static class DateUtilities
    {
        private static readonly string[] DayNames = { "日", "一", "二", "三", "四", "五", "六" };

        /// <summary>
        /// 英文星期名（DayOfWeek.ToString()）转成中文
        /// </summary>
        /// <param name="dayOfWeek">英文星期名，如 Monday</param>
        /// <param name="fullName">true：星期一；false：周一</param>
        /// <returns>中文星期名，认不出时原样返回</returns>
        public static string GetDayOfWeek(string dayOfWeek, bool fullName)
        {
            DayOfWeek day;
            if (!Enum.TryParse(dayOfWeek, true, out day))
            {
                return dayOfWeek;
            }
            return (fullName ? "星期" : "周") + DayNames[(int)day];
        }
    }
}
