using System;

namespace DotNet.Utilities
{
    /// <summary>
    /// 类型转换
    /// </summary>
    public static class ConvertUtility
    {
        /// <summary>
        /// 转换为整数（枚举得到它的值），空值或无法转换时为 0
        /// </summary>
        public static int ToInt(object targetValue)
        {
            return targetValue is Enum ? Convert.ToInt32(targetValue) : BaseBusinessLogic.ConvertToInt32(targetValue);
        }

        /// <summary>
        /// 转换为整数（枚举得到它的值），空值时为给定的默认值
        /// </summary>
        /// <param name="targetValue">值</param>
        /// <param name="defaultValue">默认值</param>
        public static int ToInt(object targetValue, int defaultValue)
        {
            return targetValue == null || targetValue == DBNull.Value ? defaultValue : ToInt(targetValue);
        }
    }
}
