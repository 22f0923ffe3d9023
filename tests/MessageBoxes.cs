using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 测试里回答程序弹出的提示框
    /// </summary>
    internal static class MessageBoxes
    {
        /// <summary>
        /// 做 action，其间程序弹出的提示框都以 answer 回答；返回提示的文字
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action action)
        {
            var messages = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return messages;
        }
    }
}
