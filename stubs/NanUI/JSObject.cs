// 替身：NanUI 的 JS 对象（NetDimension.NanUI.ChromiumCore.JSObject、JSFunction）。页面没有引擎执行：
// Invoke("对象.函数", 值...) 按名字找到登记的函数，触发它的 Execute，返回处理方法设置的值。
using System;
using System.Collections.Generic;
using System.Linq;
using Chromium.Remote;
using Chromium.Remote.Event;

namespace NetDimension.NanUI.ChromiumCore
{
    /// <summary>
    /// JS 对象：下面挂子对象与函数
    /// </summary>
    public class JSObject
    {
        private readonly Dictionary<string, JSObject> children = new Dictionary<string, JSObject>();

        /// <summary>
        /// 挂一个子对象（名字重复时出错）
        /// </summary>
        public void Add(string name, JSObject child)
        {
            children.Add(name, child);
        }

        /// <summary>
        /// 登记一个函数（名字重复时出错）
        /// </summary>
        public JSFunction AddFunction(string name)
        {
            var function = new JSFunction();
            Add(name, function);
            return function;
        }

        /// <summary>
        /// 登记的名字（子对象下的写成 对象.名字）
        /// </summary>
        public IEnumerable<string> Names
        {
            get { return children.SelectMany(c => new[] { c.Key }.Concat(c.Value.Names.Select(n => c.Key + "." + n))); }
        }

        /// <summary>
        /// 按名字（对象.函数）调用登记的函数，返回它的返回值
        /// </summary>
        public CfrV8Value Invoke(string path, params CfrV8Value[] arguments)
        {
            JSObject target = this;
            foreach (var name in path.Split('.'))
            {
                if (!target.children.TryGetValue(name, out target))
                {
                    throw new MissingMethodException("没有登记的 JS 函数：" + path);
                }
            }
            var function = target as JSFunction;
            if (function == null)
            {
                throw new MissingMethodException("不是函数：" + path);
            }
            var e = new CfrV8HandlerExecuteEventArgs(path, arguments);
            function.OnExecute(e);
            return e.ReturnValue;
        }
    }

    /// <summary>
    /// JS 函数
    /// </summary>
    public class JSFunction : JSObject
    {
        /// <summary>
        /// 页面调用这个函数时
        /// </summary>
        public event CfrV8HandlerExecuteEventHandler Execute;

        internal void OnExecute(CfrV8HandlerExecuteEventArgs e)
        {
            if (Execute != null)
            {
                Execute(this, e);
            }
        }
    }
}
