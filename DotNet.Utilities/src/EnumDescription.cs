using System;
using System.ComponentModel;
using System.Reflection;

namespace DotNet.Utilities
{
    /// <summary>
    /// 枚举项的中文描述
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Enum)]
    public class EnumDescriptionAttribute : Attribute
    {
        /// <summary>
        /// 描述
        /// </summary>
        public string Text { get; private set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public EnumDescriptionAttribute(string text)
        {
            Text = text;
        }
    }

    /// <summary>
    /// 描述的扩展方法
    /// </summary>
    public static class DescriptionExtensions
    {
        /// <summary>
        /// 枚举项的描述，没有描述时返回名称
        /// </summary>
        public static string ToDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            if (field == null)
            {
                return value.ToString();
            }
            var enumDescription = field.GetCustomAttribute<EnumDescriptionAttribute>();
            if (enumDescription != null)
            {
                return enumDescription.Text;
            }
            var description = field.GetCustomAttribute<DescriptionAttribute>();
            return description != null ? description.Description : value.ToString();
        }
    }
}
