using System;

namespace DotNet.Utilities
{
    /// <summary>
    /// 实体字段在缓存（Redis 哈希）里的字段名
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RedisFieldAttribute : Attribute
    {
        /// <summary>
        /// 缓存里的字段名
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="name">缓存里的字段名</param>
        public RedisFieldAttribute(string name)
        {
            Name = name;
        }
    }
}
