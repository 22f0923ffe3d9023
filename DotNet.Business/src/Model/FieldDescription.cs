using System;

namespace DotNet.Model
{
    /// <summary>
    /// 实体字段的描述，以及修改时是否记录日志
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class FieldDescription : Attribute
    {
        /// <summary>
        /// 描述
        /// </summary>
        public string Text { get; private set; }

        /// <summary>
        /// 修改时是否记录日志
        /// </summary>
        public bool NeedLog { get; private set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="text">描述</param>
        /// <param name="needLog">修改时是否记录日志</param>
        public FieldDescription(string text, bool needLog = true)
        {
            Text = text;
            NeedLog = needLog;
        }
    }
}
