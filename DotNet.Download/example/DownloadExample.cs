namespace DotNet.Download
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading;

    /// <summary>
    /// 示例：从几个下载地址下载命令行给出的文件，显示进度与结果，再把每个文件压缩成 .zip
    /// 用法：DownloadExample.exe 保存文件夹 下载地址[,下载地址...] 文件名...
    /// </summary>
    public static class DownloadExample
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("用法：DownloadExample.exe 保存文件夹 下载地址[,下载地址...] 文件名...");
                return 2;
            }
            Download download = new Download();
            download.Urls.AddRange(args[1].Split(','));
            DTask[] tasks = args.Skip(2).Select(name => new DTask { Name = name, SavePath = args[0] }).ToArray();
            ManualResetEvent done = new ManualResetEvent(false);
            bool completed = false;
            download.Completed += (s, e) => { completed = true; done.Set(); };
            download.Failed += (s, e) => done.Set();
            download.TaskMag.TaskError += (s, e) => Console.WriteLine("出错 {0}：{1}", e.Url, e.Error.Message);
            download.TaskMag.TaskCompleted += (s, e) => Console.WriteLine("完成 {0}（{1}）", ((DTask)s).Name, ((DTask)s).URL);
            download.AddDownloadTask(tasks);
            download.Start();
            while (!done.WaitOne(500))
            {
                Console.WriteLine("{0:0.0} KB/s  {1}", download.Speek, string.Join("  ", tasks.Select(t => string.Format("{0} {1}/{2} {3}", t.Name, t.DownloadSize, t.Size, t.TaskState))));
            }
            if (!completed)
            {
                Console.WriteLine("下载失败");
                return 1;
            }
            Console.WriteLine("全部下载完成");
            foreach (DTask task in tasks)
            {
                string file = Path.Combine(args[0], task.Name);
                SharpZipHelper.ZipFile(file, file + ".zip");
                Console.WriteLine("已压缩 {0}.zip（{1} 字节）", file, new FileInfo(file + ".zip").Length);
            }
            return 0;
        }
    }
}
