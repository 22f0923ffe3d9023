using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using DotNet.Download;
using WindowMessaging;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// DotNet.Download：多地址下载、任务列表、压缩、消息框
    /// </summary>
    public class DownloadTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "dl" + Guid.NewGuid().ToString("N"));
        private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        private readonly ConcurrentDictionary<string, int> hits = new ConcurrentDictionary<string, int>();
        private readonly HttpListener listener = new HttpListener();
        private readonly string root;
        private volatile bool flakyUp;

        /// <summary>
        /// 127.0.0.1 上的文件服务器：/ok/ 下有文件，/bad/ 总是 404，/flaky/ 在 flakyUp 时才有
        /// </summary>
        public DownloadTests()
        {
            Directory.CreateDirectory(dir);
            TcpListener tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            root = "http://127.0.0.1:" + ((IPEndPoint)tcp.LocalEndpoint).Port + "/";
            tcp.Stop();
            listener.Prefixes.Add(root);
            listener.Start();
            listener.BeginGetContext(Serve, null);
            TaskListControl.Waittime = 500;
        }

        private void Serve(IAsyncResult result)
        {
            HttpListenerContext c;
            try
            {
                c = listener.EndGetContext(result);
                listener.BeginGetContext(Serve, null);
            }
            catch (Exception)
            {
                return; // 已关闭
            }
            string path = c.Request.Url.AbsolutePath;
            hits.AddOrUpdate(path, 1, (k, n) => n + 1);
            string[] parts = path.Split('/');
            byte[] body;
            if ((parts[1] == "ok" || parts[1] == "flaky" && flakyUp) && files.TryGetValue(parts[2], out body))
            {
                c.Response.ContentLength64 = body.Length;
                c.Response.OutputStream.Write(body, 0, body.Length);
            }
            else
            {
                c.Response.StatusCode = 404;
            }
            c.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
            TaskListControl.Waittime = 5000;
            Directory.Delete(dir, true);
        }

        private int Hits(string prefix)
        {
            return hits.Where(h => h.Key.StartsWith(prefix)).Sum(h => h.Value);
        }

        private DTask NewTask(string name, byte[] data)
        {
            files[name] = data;
            return new DTask { Name = name, SavePath = dir };
        }

        /// <summary>
        /// Completed（completed 为 true）或 Failed 发生时置位
        /// </summary>
        private static ManualResetEvent Signal(Download d, bool completed)
        {
            ManualResetEvent done = new ManualResetEvent(false);
            if (completed) d.Completed += (s, e) => done.Set(); else d.Failed += (s, e) => done.Set();
            return done;
        }

        [Fact]
        public void Download_TwoFilesOverTwoMirrors_FailingMirrorIsSwitched()
        {
            byte[] big = new byte[2500000];
            new Random(1).NextBytes(big);
            DTask a = NewTask("a.txt", System.Text.Encoding.ASCII.GetBytes("hello"));
            a.CRC32 = "3610A686";
            DTask b = NewTask("b.bin", big);
            b.Size = big.Length;
            Download d = new Download();
            d.Urls.AddRange(new[] { root + "bad/", root + "ok/" });
            ManualResetEvent completed = Signal(d, true);
            d.Start();
            Assert.False(completed.WaitOne(200));

            d.AddDownloadTask(new[] { a, b });
            d.Start();
            Assert.True(completed.WaitOne(20000));
            Assert.Equal("hello", File.ReadAllText(Path.Combine(dir, "a.txt")));
            Assert.Equal(big, File.ReadAllBytes(Path.Combine(dir, "b.bin")));
            Assert.True(Hits("/bad/") >= 4);
            Assert.True(d.Speek > 0);

            // 完成后同一个 Download 可以再下载
            completed.Reset();
            d.AddDownloadTask(NewTask("c.txt", new byte[] { 1, 2, 3 }));
            d.Start();
            Assert.True(completed.WaitOne(20000));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(dir, "c.txt")));
        }

        [Fact]
        public void Download_NoMirror_Fails()
        {
            Download d = new Download { MaxRetryCount = 1 };
            d.AddDownloadTask(NewTask("a.txt", new byte[1]));
            ManualResetEvent failed = Signal(d, false);
            d.Start();
            Assert.True(failed.WaitOne(5000));
        }

        [Fact]
        public void Download_MirrorFailsUntilRetries_ThenStartRetryDownloads()
        {
            DTask a = NewTask("a.txt", new byte[] { 7 });
            Download d = new Download();
            d.Urls.Add(root + "flaky/");
            d.AddDownloadTask(a);
            ManualResetEvent failed = Signal(d, false), completed = Signal(d, true);
            d.Start();
            Assert.True(failed.WaitOne(20000));
            Assert.Equal(DTaskState.Failed, a.TaskState);

            flakyUp = true;
            Thread.Sleep(100); // 用户看到失败后再重试：让已排队的调度周期先结束
            d.StartRetry();
            Assert.True(completed.WaitOne(10000));
            Assert.Equal(new byte[] { 7 }, File.ReadAllBytes(Path.Combine(dir, "a.txt")));
        }

        [Fact]
        public void Download_WrongCrc_DownloadsAgainAndDoesNotComplete()
        {
            DTask a = NewTask("a.txt", System.Text.Encoding.ASCII.GetBytes("hello"));
            a.CRC32 = "00000000";
            Download d = new Download();
            d.Urls.Add(root + "ok/");
            d.AddDownloadTask(a);
            ManualResetEvent completed = Signal(d, true);
            d.Start();
            Assert.False(completed.WaitOne(2000));
            d.Stop();
            Assert.True(Hits("/ok/a.txt") >= 2);
            Assert.NotEqual(DTaskState.Completed, a.TaskState);
        }

        [Fact]
        public void DTaskMag_SaveAndLoadTaskList_RoundTrip()
        {
            string list = Path.Combine(dir, "tasks.xml");
            DTaskMag mag = new DTaskMag(list);
            mag.Add(new DTask { Name = "a.txt", CRC32 = "1", Size = 5, SavePath = dir });
            DTask changed = new DTask { Name = "a.txt", CRC32 = "2", Size = 5, SavePath = dir };
            mag.Add(changed);
            Assert.Same(changed, mag.TaskList.Single());
            mag.SaveTaskList();

            DTaskMag loaded = new DTaskMag();
            loaded.LoadTaskList(list);
            DTask task = loaded.TaskList.Single();
            Assert.Equal(new object[] { "a.txt", "2", 5L, dir, true }, new object[] { task.Name, task.CRC32, task.Size, task.SavePath, task.IsInitialized });

            string bin = Path.Combine(dir, "task.bin");
            using (FileStream fs = File.Create(bin))
            {
                new BinaryFormatter().Serialize(fs, changed);
            }
            Assert.Equal("2", mag.LoadTask(bin).CRC32);

            // 读不出的任务列表报错，不当作空列表（否则下次保存覆盖文件）
            File.WriteAllText(list, "<broken");
            Assert.ThrowsAny<InvalidOperationException>(() => loaded.LoadTaskList(list));
        }

        [Fact]
        public void SharpZipHelper_CompressAndZipRoundTrip()
        {
            Assert.Equal("压缩 text", SharpZipHelper.DeCompress(SharpZipHelper.Compress("压缩 text")));
            string file = Path.Combine(dir, "a.txt");
            File.WriteAllText(file, "zip me");
            SharpZipHelper.ZipFile(file, file + ".zip");
            File.Delete(file);
            Assert.Equal(0, SharpZipHelper.UnZip(file + ".zip", file));
            Assert.Equal("zip me", File.ReadAllText(file));
            Assert.False(File.Exists(file + ".zip"));

            Assert.Equal(-1, SharpZipHelper.UnZip(file + ".zip", file));
            File.WriteAllText(file + ".zip", "not a zip");
            Assert.Equal(-2, SharpZipHelper.UnZip(file + ".zip", file));
        }

        [Fact]
        public void MsgBox_TimeoutReturnsDefault()
        {
            using (MsgBox box = new MsgBox())
            {
                Assert.Equal(DialogResult.Yes, box.ShowMsgBox("消息", "标题", MsgBoxButtons.YESNO, true, 1));
            }
        }

        [Fact]
        public void MessageWindow_DispatchesItsMessageToTheEventsHandler()
        {
            MessageWindow window = new MessageWindow();
            MessageWindow.MessageEvent started = (MessageWindow.MessageEvent)1;
            int calls = 0;
            MessageWindow.MessageHandler handler = (ref Message m) => { calls++; m.Result = (IntPtr)7; };
            window.AddHandler(started, handler);
            Message message = Message.Create(IntPtr.Zero, MessageWindow.GetMessageId(), (IntPtr)1, IntPtr.Zero);
            window.WndProc(ref message);
            Assert.Equal((IntPtr)7, message.Result);

            Message other = Message.Create(IntPtr.Zero, MessageWindow.GetMessageId(), (IntPtr)2, IntPtr.Zero);
            window.WndProc(ref other);
            window.RemoveHandler(started, handler);
            window.WndProc(ref message);
            Assert.Equal(1, calls);
            Assert.True(MessageWindow.GetMessageId() >= 0xC000);
        }
    }
}
