using System;

namespace DotNet.Utilities
{
    /// <summary>
    /// 业务逻辑公共方法：数据库值、界面值的类型转换
    /// 
    /// 空值（null、DBNull、空字符串）或无法转换的值得到默认值。
    /// </summary>
    public static class BaseBusinessLogic
    {
        private static bool IsEmpty(object targetValue)
        {
            return targetValue == null || targetValue == DBNull.Value || string.IsNullOrWhiteSpace(targetValue.ToString());
        }

        /// <summary>
        /// 转换为字符串，空值为空字符串
        /// </summary>
        public static string ConvertToString(object targetValue)
        {
            return targetValue == null || targetValue == DBNull.Value ? string.Empty : targetValue.ToString();
        }

        /// <summary>
        /// 转换为整数，空值或无法转换时为默认值
        /// </summary>
        public static int ConvertToInt(object targetValue, int defaultValue = 0)
        {
            return ConvertToNullableInt(targetValue) ?? defaultValue;
        }

        /// <summary>
        /// 转换为整数，空值或无法转换时为 0
        /// </summary>
        public static int ConvertToInt32(object targetValue)
        {
            return ConvertToInt(targetValue, 0);
        }

        /// <summary>
        /// 转换为可空整数，空值或无法转换时为 null
        /// </summary>
        public static int? ConvertToNullableInt(object targetValue)
        {
            decimal result;
            if (!IsEmpty(targetValue) && decimal.TryParse(targetValue.ToString(), out result))
            {
                return (int)result;
            }
            return null;
        }

        /// <summary>
        /// 转换为长整数，空值或无法转换时为 0
        /// </summary>
        public static long ConvertToLong(object targetValue)
        {
            long result;
            return !IsEmpty(targetValue) && long.TryParse(targetValue.ToString(), out result) ? result : 0;
        }

        /// <summary>
        /// 转换为小数，空值或无法转换时为 0
        /// </summary>
        public static decimal ConvertToDecimal(object targetValue)
        {
            decimal result;
            return !IsEmpty(targetValue) && decimal.TryParse(targetValue.ToString(), out result) ? result : 0;
        }

        /// <summary>
        /// 转换为双精度数，空值或无法转换时为 0
        /// </summary>
        public static double ConvertToDouble(object targetValue)
        {
            double result;
            return !IsEmpty(targetValue) && double.TryParse(targetValue.ToString(), out result) ? result : 0;
        }

        /// <summary>
        /// 转换为可空日期时间，空值或无法转换时为 null
        /// </summary>
        public static DateTime? ConvertToNullableDateTime(object targetValue)
        {
            if (targetValue is DateTime)
            {
                return (DateTime)targetValue;
            }
            DateTime result;
            if (!IsEmpty(targetValue) && DateTime.TryParse(targetValue.ToString(), out result))
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// 转换为日期时间，空值或无法转换时为 DateTime.MinValue
        /// </summary>
        public static DateTime ConvertToDateTime(object targetValue)
        {
            return ConvertToNullableDateTime(targetValue) ?? DateTime.MinValue;
        }
    }
}
