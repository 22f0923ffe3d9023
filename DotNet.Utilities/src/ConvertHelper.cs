namespace DotNet.Utilities
{
    /// <summary>
    /// 类型转换
    /// </summary>
    public static class ConvertHelper
    {
        /// <summary>
        /// 转换为小数，空值或无法转换时为 0
        /// </summary>
        public static decimal ObjConvertToDecimal(object targetValue)
        {
            return BaseBusinessLogic.ConvertToDecimal(targetValue);
        }
    }
}
