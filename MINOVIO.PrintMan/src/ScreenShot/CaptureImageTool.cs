using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.ScreenShot
{
    /// <summary>
    /// 截图工具：全屏显示屏幕的画面，按住左键拖出一个矩形，松开后截下这块（Image），窗体以 OK 关闭；Esc 或右键取消
    /// </summary>
    public partial class CaptureImageTool : Form
    {
        /// <summary>
        /// 屏幕的画面
        /// </summary>
        private readonly Bitmap screen;

        /// <summary>
        /// 拖动的起点（没有按下时为 null）
        /// </summary>
        private Point? start;

        /// <summary>
        /// 拖出的矩形
        /// </summary>
        private Rectangle selection;

        /// <summary>
        /// 截到的图片
        /// </summary>
        public Image Image { get; set; }

        public CaptureImageTool()
        {
            var bounds = Screen.PrimaryScreen.Bounds;
            screen = new Bitmap(bounds.Width, bounds.Height);
            using (var graphics = Graphics.FromImage(screen))
            {
                graphics.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            }
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Bounds = bounds;
            TopMost = true;
            ShowInTaskbar = false;
            DoubleBuffered = true;
            Cursor = Cursors.Cross;
            BackgroundImage = screen;
            // 窗体释放时屏幕的画面一起释放
            Disposed += (s, e) => screen.Dispose();
            KeyPreview = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            start = e.Location;
            selection = Rectangle.Empty;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (start.HasValue)
            {
                selection = Rectangle.FromLTRB(Math.Min(start.Value.X, e.X), Math.Min(start.Value.Y, e.Y), Math.Max(start.Value.X, e.X), Math.Max(start.Value.Y, e.Y));
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (!start.HasValue)
            {
                return;
            }
            OnMouseMove(e);
            start = null;
            selection.Intersect(new Rectangle(Point.Empty, screen.Size));
            if (selection.Width > 1 && selection.Height > 1)
            {
                Image = screen.Clone(selection, screen.PixelFormat);
                DialogResult = DialogResult.OK;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (selection.Width > 0 && selection.Height > 0)
            {
                using (var pen = new Pen(Color.DodgerBlue, 2))
                {
                    e.Graphics.DrawRectangle(pen, selection);
                }
            }
        }
    }
}
