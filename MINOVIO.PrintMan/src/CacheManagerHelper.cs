using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 窗体缓存：按类名与命名空间取窗体，关闭前一直用同一个实例
    /// </summary>
    public class CacheManagerHelper
    {
        private static readonly CacheManagerHelper instance = new CacheManagerHelper();

        private readonly Dictionary<string, Form> forms = new Dictionary<string, Form>();

        /// <summary>
        /// 唯一实例
        /// </summary>
        public static CacheManagerHelper Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// 取窗体
        /// </summary>
        /// <param name="formName">窗体类名</param>
        /// <param name="nameSpace">命名空间（也是程序集名）</param>
        /// <returns>窗体，找不到类时为 null</returns>
        public Form GetForm(string formName, string nameSpace)
        {
            var fullName = nameSpace + "." + formName;
            Form form;
            if (forms.TryGetValue(fullName, out form) && !form.IsDisposed)
            {
                return form;
            }
            var type = Assembly.GetExecutingAssembly().GetType(fullName);
            if (type == null)
            {
                try
                {
                    type = Assembly.Load(nameSpace).GetType(fullName);
                }
                catch (System.IO.IOException)
                {
                }
            }
            if (type == null)
            {
                return null;
            }
            form = (Form)Activator.CreateInstance(type);
            forms[fullName] = form;
            return form;
        }
    }
}
