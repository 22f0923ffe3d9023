using System;
using System.Globalization;

namespace DotNet.Utilities
{
    /// <summary>
    /// 农历日期
    /// </summary>
    public static class DateHelper
    {
        private static readonly string[] MonthNames = { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "冬", "腊" };
        private static readonly string[] DayTens = { "初", "十", "廿", "三" };
        private static readonly string[] Digits = { "十", "一", "二", "三", "四", "五", "六", "七", "八", "九" };

        /// <summary>
        /// 农历日期，如“农历腊月初三”
        /// </summary>
        /// <param name="dateTime">公历日期</param>
        /// <returns>农历月日</returns>
        public static string GetChineseDateTime(DateTime dateTime)
        {
            var calendar = new ChineseLunisolarCalendar();
            var year = calendar.GetYear(dateTime);
            var month = calendar.GetMonth(dateTime);
            var day = calendar.GetDayOfMonth(dateTime);
            // 有闰月的年份，闰月及其后的月份序号要减一
            var leapMonth = calendar.GetLeapMonth(year);
            var isLeap = leapMonth > 0 && month == leapMonth;
            if (leapMonth > 0 && month >= leapMonth)
            {
                month--;
            }
            string dayText;
            if (day == 10) dayText = "初十";
            else if (day == 20) dayText = "二十";
            else if (day == 30) dayText = "三十";
            else dayText = DayTens[day / 10] + Digits[day % 10];
            return "农历" + (isLeap ? "闰" : string.Empty) + MonthNames[month - 1] + "月" + dayText;
        }
    }
}
