using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DotNet.Utilities
{
    /// <summary>
    /// 类型成员描述的扩展方法
    /// </summary>
    public static class TypeDescriptionExtensions
    {
        /// <summary>
        /// 类型成员（字段、属性）的描述（Description 特性），没有描述时返回成员名
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="memberName">成员名，例如 "TableName"</param>
        /// <returns>描述</returns>
        public static string ToDescription(this Type type, string memberName)
        {
            var member = type.GetMember(memberName, BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance).FirstOrDefault();
            var description = member == null ? null : member.GetCustomAttribute<DescriptionAttribute>();
            return description != null ? description.Description : memberName;
        }
    }
}
