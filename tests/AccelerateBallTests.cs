using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AutoStart;
using Microsoft.Win32;
using MINOVIO.PrintMan.AccelerateBall;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 悬浮球：悬浮球窗体登记开机启动、按住左键拖动；球的绘制；开机启动项的删除
    /// </summary>
    public class AccelerateBallTests
    {
        private const string RunKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";

        private static object RunValue(string name)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(RunKey))
            {
                return key == null ? null : key.GetValue(name);
            }
        }

        private static int RunValueCount()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(RunKey))
            {
                return key == null ? 0 : key.ValueCount;
            }
        }

        private static void RaiseMouse(Control control, string method, int x, int y)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void MiniForm_RegistersStartupAndFollowsLeftDrag()
        {
            // Mono 的模拟注册表起初没有 Run 项：空的先删掉，登记时要自己建它
            StartupRegistry.RemoveFromStartup(MiniForm.StartupName);
            if (RunValueCount() == 0)
            {
                Registry.CurrentUser.DeleteSubKey(RunKey, false);
            }
            try
            {
                using (var form = new MiniForm())
                {
                    form.Show();
                    Application.DoEvents();

                    Assert.Equal(Application.ExecutablePath, RunValue(MiniForm.StartupName));
                    var ball = Assert.IsType<MainBallControl>(Assert.Single(form.Controls));
                    Assert.True(form.TopMost);
                    var start = form.Location;
                    RaiseMouse(ball, "OnMouseDown", 10, 10);
                    RaiseMouse(ball, "OnMouseMove", 40, 25);
                    Assert.Equal(new System.Drawing.Point(start.X + 30, start.Y + 15), form.Location);
                }
            }
            finally
            {
                StartupRegistry.RemoveFromStartup(MiniForm.StartupName);
            }
        }

        [Fact]
        public void MainBallControl_PaintsTheBallAndLeavesThePaintGraphicsOpen()
        {
            using (var ball = new MainBallControl())
            using (var bitmap = new Bitmap(ball.Width, ball.Height))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ball, new object[] { new PaintEventArgs(graphics, ball.ClientRectangle) });
                // 绘制事件的 Graphics 属于调用方，画完球它还要接着用
                graphics.FillRectangle(Brushes.Red, 0, 45, 1, 1);

                Assert.Equal(Color.GreenYellow.ToArgb(), bitmap.GetPixel(19, 19).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(0, 45).ToArgb());
            }
        }

        [Fact]
        public void RemoveFromStartup_RemovesOnlyTheNamedEntryAndMissingIsNoError()
        {
            StartupRegistry.AddToStartup(MiniForm.StartupName, "ball.exe");
            StartupRegistry.AddToStartup("AccelerateBallTests", "other.exe");
            try
            {
                StartupRegistry.RemoveFromStartup("AccelerateBallTests.Missing");
                StartupRegistry.RemoveFromStartup("AccelerateBallTests");

                Assert.Null(RunValue("AccelerateBallTests"));
                Assert.Equal("ball.exe", RunValue(MiniForm.StartupName));
            }
            finally
            {
                StartupRegistry.RemoveFromStartup(MiniForm.StartupName);
            }
        }
    }
}
