/*
 * A Windows Forms control that draws a pill-shaped bar with a green ball at its left end. The
 * constructor calls an empty startup hook and then a designer-style setup that sets colors and
 * sizes. Painting builds the rounded outline with the static path helper and fills it in layers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MINOVIO.PrintMan.AccelerateBall
{
  public partial class MainBallControl : Control
  {
    private IContainer components;
    private Panel mainBallPanel;

    public MainBallControl()
    {
      RunStartup();
      InitializeComponent();
    }

    protected override void OnPaint(PaintEventArgs pe)
    {
      base.OnPaint(pe);
      Graphics graphics = pe.Graphics;
      graphics.SmoothingMode = SmoothingMode.AntiAlias;
      // A radius of 19 is half the 38-pixel height, so the corner arcs meet and both ends come out
      // as full semicircles.
      // The path and brushes are this paint's own and are disposed here; the Graphics belongs to
      // the paint event and stays open for its caller.
      using (GraphicsPath roundedRectanglePath = CreateRoundedRectanglePath(new Rectangle(0, 0, 95, 38), 19))
      using (Brush shadowBrush = new SolidBrush(Color.FromArgb(78, 78, 78)))
      using (Brush barBrush = new SolidBrush(Color.WhiteSmoke))
      using (Brush ringBrush = new SolidBrush(Color.FromArgb(51, 154, 56)))
      using (Brush ballBrush = new SolidBrush(Color.GreenYellow))
      {
        graphics.FillPath(shadowBrush, roundedRectanglePath);
        graphics.FillPath(barBrush, roundedRectanglePath);
        // The 34-pixel ring spans 2 to 36 inside the 38-pixel bar, and the 30-pixel ball spans 4
        // to 34, so a 2-pixel green band shows around the ball.
        graphics.FillEllipse(ringBrush, 2, 2, 34, 34);
        graphics.FillEllipse(ballBrush, 4, 4, 30, 30);
      }
    }

    /// <summary>
    /// Adds one 90-degree arc per corner, clockwise from the top-left, and joins them with straight
    /// edges. For a 95 by 38 rectangle with radius 19, the arc squares are 38 wide, at x 0 and x
    /// 57.
    /// </summary>
    public static GraphicsPath CreateRoundedRectanglePath(Rectangle rect, int cornerRadius)
    {
      int diameter = cornerRadius * 2;
      Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
      GraphicsPath graphicsPath = new GraphicsPath();
      graphicsPath.AddArc(arcRect, 180f, 90f);
      // Only one coordinate moves per step, so the single square visits the top-right,
      // bottom-right and bottom-left corners in turn.
      arcRect.X = rect.Right - diameter;
      graphicsPath.AddArc(arcRect, 270f, 90f);
      arcRect.Y = rect.Bottom - diameter;
      graphicsPath.AddArc(arcRect, 0.0f, 90f);
      arcRect.X = rect.Left;
      graphicsPath.AddArc(arcRect, 90f, 90f);
      graphicsPath.CloseFigure();
      return graphicsPath;
    }

    protected override void Dispose(bool disposing)
    {
      // The container is released only on an explicit dispose, not during finalization.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.mainBallPanel = new Panel();
      this.SuspendLayout();
      this.mainBallPanel.BackColor = Color.FromArgb(128, 255, 255);
      this.mainBallPanel.Location = new Point(0, 0);
      this.mainBallPanel.Name = "MainBallPanel";
      this.mainBallPanel.Size = new Size(200, 100);
      this.mainBallPanel.TabIndex = 0;
      this.BackColor = Color.FromArgb(128, 255, 128);
      this.Size = new Size(100, 50);
      this.ResumeLayout(false);
    }

    internal static void RunStartup()
    {
    }
  }
}
