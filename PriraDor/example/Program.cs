// 例子：扮演扫描页面。和 PriraDor.exe 一样准备本地库与用户，启动真正的 FrmMainScan，按名字调用它在全局对象 PriraDor
// 上登记的 JS 函数，打印返回值。每行一次调用：函数名|值|值...（true、false 为布尔，其余为文字；# 开头的行跳过）。
// 用法：mono PriraDor.Example.exe [命令文件]，没有文件时读标准输入。
using System;
using System.IO;
using System.Linq;
using Chromium.Remote;

namespace PriraDor.Example
{
    public static class ExampleProgram
    {
        [STAThread]
        public static int Main(string[] args)
        {
            global::PriraDor.Program.Prepare();
            using (var form = new FrmMainScan())
            using (var input = args.Length > 0 ? new StreamReader(args[0]) : Console.In)
            {
                string line;
                while ((line = input.ReadLine()) != null)
                {
                    if (line.Trim().Length == 0 || line.StartsWith("#"))
                    {
                        continue;
                    }
                    var parts = line.Split('|');
                    var values = parts.Skip(1).Select(v => v == "true" || v == "false" ? CfrV8Value.CreateBool(v == "true") : CfrV8Value.CreateString(v)).ToArray();
                    try
                    {
                        Console.WriteLine(line + "  =>  " + form.GlobalObject.Invoke(FrmMainScan.JsObjectName + "." + parts[0], values));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(line + "  =>  出错：" + (ex.InnerException ?? ex).Message);
                    }
                }
            }
            return 0;
        }
    }
}
