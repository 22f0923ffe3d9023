// 替身：ChromiumFX 的 V8 值（Chromium.Remote.CfrV8Value）与 JS 函数回调的参数（Chromium.Remote.Event）。
// 没有 V8 引擎：值就是一个 .NET 对象（字符串、布尔、整数、数组，null 为 undefined），读值时按需转换。
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Chromium.Remote
{
    /// <summary>
    /// JS 值
    /// </summary>
    public class CfrV8Value
    {
        private readonly object value;

        private CfrV8Value(object value)
        {
            this.value = value;
        }

        /// <summary>
        /// 字符串值
        /// </summary>
        public static CfrV8Value CreateString(string value)
        {
            return new CfrV8Value(value ?? string.Empty);
        }

        /// <summary>
        /// 布尔值
        /// </summary>
        public static CfrV8Value CreateBool(bool value)
        {
            return new CfrV8Value(value);
        }

        /// <summary>
        /// 整数值
        /// </summary>
        public static CfrV8Value CreateInt(int value)
        {
            return new CfrV8Value(value);
        }

        /// <summary>
        /// undefined
        /// </summary>
        public static CfrV8Value CreateUndefined()
        {
            return new CfrV8Value(null);
        }

        /// <summary>
        /// 数组（各项先是 undefined）
        /// </summary>
        public static CfrV8Value CreateArray(int length)
        {
            return new CfrV8Value(Enumerable.Range(0, length).Select(i => CreateUndefined()).ToArray());
        }

        public static implicit operator CfrV8Value(string value)
        {
            return CreateString(value);
        }

        public static implicit operator CfrV8Value(bool value)
        {
            return CreateBool(value);
        }

        public static implicit operator CfrV8Value(int value)
        {
            return CreateInt(value);
        }

        /// <summary>
        /// 设置数组的一项
        /// </summary>
        public bool SetValue(int index, CfrV8Value item)
        {
            var array = value as CfrV8Value[];
            if (array == null || index < 0 || index >= array.Length)
            {
                return false;
            }
            array[index] = item;
            return true;
        }

        /// <summary>
        /// 是否 undefined
        /// </summary>
        public bool IsUndefined
        {
            get { return value == null; }
        }

        /// <summary>
        /// 字符串（数字、布尔按 JS 的写法）
        /// </summary>
        public string StringValue
        {
            get { return value == null ? string.Empty : value is bool ? ((bool)value ? "true" : "false") : Convert.ToString(value, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// 整数（文字按数字读，读不出为 0）
        /// </summary>
        public int IntValue
        {
            get
            {
                int result;
                return value is int ? (int)value : int.TryParse(StringValue, out result) ? result : 0;
            }
        }

        /// <summary>
        /// 布尔（文字 "true" 为真）
        /// </summary>
        public bool BoolValue
        {
            get { return value is bool ? (bool)value : value is int ? (int)value != 0 : "true".Equals(value as string, StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>
        /// 显示用的文字：undefined、数组 [a, b]、其余为值本身
        /// </summary>
        public override string ToString()
        {
            var array = value as CfrV8Value[];
            return value == null ? "undefined" : array != null ? "[" + string.Join(", ", array.Select(v => v.ToString())) + "]" : StringValue;
        }
    }
}

namespace Chromium.Remote.Event
{
    /// <summary>
    /// JS 函数被调用时的参数
    /// </summary>
    public class CfrV8HandlerExecuteEventArgs : EventArgs
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CfrV8HandlerExecuteEventArgs(string name, CfrV8Value[] arguments)
        {
            Name = name;
            Arguments = arguments ?? new CfrV8Value[0];
            ReturnValue = CfrV8Value.CreateUndefined();
        }

        /// <summary>
        /// 函数名
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// 调用时给的值
        /// </summary>
        public CfrV8Value[] Arguments { get; private set; }

        /// <summary>
        /// 返回值（没有设置时为 undefined）
        /// </summary>
        public CfrV8Value ReturnValue { get; private set; }

        /// <summary>
        /// 设置返回值
        /// </summary>
        public void SetReturnValue(CfrV8Value value)
        {
            ReturnValue = value ?? CfrV8Value.CreateUndefined();
        }
    }

    /// <summary>
    /// JS 函数的处理方法
    /// </summary>
    public delegate void CfrV8HandlerExecuteEventHandler(object sender, CfrV8HandlerExecuteEventArgs e);
}
