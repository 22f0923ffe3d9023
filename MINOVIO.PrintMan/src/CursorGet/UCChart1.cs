/*
 * Plots a scrolling line chart of one processor's CPU usage. The designer's timer fires every 600
 * ms. Each tick samples the performance counter, appends the value to a list capped at 100
 * entries, updates the time and CPU texts and invalidates the control. Chart_Paint then redraws
 * everything from that shared state: a gradient background, a grid, line segments for the newest
 * samples anchored at the right edge, a dashed line and the two texts. SetCPU switches which
 * processor instance is sampled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace CursorGet
{
    public partial class UCChart1 : UserControl
    {
        private string cpu;
        public string ChartText
        {
            set { chartText = value; }
            get { return chartText; }
        }
        public string Cpu
        {
            set { cpu = value; }
            get { return cpu; }

        }
        public int Gridspace { get => gridspace; set => gridspace = value; }
        public int Valuespace { get => valuespace; set => valuespace = value; }
        public int Offset { get => offset; set => offset = value; }

        [Category("文字"), Description("当前的指示文字。")]
        private string chartText = DateTime.Now.ToLongTimeString();
        private List<float> pointValues = new List<float>();
        private int gridspace = 15;
        private int valuespace;
        private int offset;

        #region =========================画图====================================
        /// <summary>
        /// 机器运行状态图的构造函数
        /// </summary>
        public UCChart1()
        {
            InitializeComponent();
            // Turns on double-buffered user painting with redraw on resize, so the whole chart is
            // repainted each time without flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

        }

        /// <summary>
        /// 控件重绘处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chart_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            System.Drawing.Drawing2D.LinearGradientBrush brushBackground = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle,
                Color.DarkOliveGreen, Color.YellowGreen, 270f);
            g.FillRectangle(brushBackground, new Rectangle(0, 0, this.Width, this.Height));
            brushBackground.Dispose();

            //控件外框
            g.DrawRectangle(Pens.DarkOliveGreen, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
            //画纵向表格线
            for (int i = 1; i <= this.Width / gridspace; i++)
            {
                int x = i * gridspace;
                g.DrawLine(Pens.DarkOliveGreen, new Point(x, 0), new Point(x, this.Height));
            }
            //画横向表格线
            for (int i = 1; i <= this.Width / gridspace; i++)
            {
                int y = i * gridspace;
                g.DrawLine(Pens.DarkOliveGreen, new Point(0, y), new Point(this.Width, y));
            }

            Pen p;
            //定义笔
            p = new Pen(Color.LightGreen);
            //定义笔的颜色
            //画曲线坐标点
            int segmentCount = pointValues.Count - 1;
            // At most one segment per grid column fits. With Width 200 and Gridspace 15 that is
            // 13, so older samples are not drawn. Gridspace must be above zero or this division
            // throws.
            if (pointValues.Count > this.Width / gridspace)
            {
                segmentCount = this.Width / gridspace;
            }
            if (segmentCount >= 1)
            {
                for (int i = segmentCount; i > 0; i--)
                {
                    // The newest sample lands at the right edge. With 20 samples and 13 segments,
                    // i = 13 joins samples 6 and 7 at x 5 and 20, and i = 1 joins samples 18 and
                    // 19 at x 185 and 200. The value is truncated to int and scaled as a
                    // percentage of Height, so 50 on Height 100 gives y = 99 - 50 = 49.
                    Point p1 = new System.Drawing.Point(this.Width - i * gridspace,
                        this.Height - 1 - this.Height * (int)pointValues[pointValues.Count - i - 1] / 100);

                    Point p2 = new System.Drawing.Point(this.Width - (i - 1) * gridspace,
                        this.Height - 1 - this.Height * (int)pointValues[pointValues.Count - i] / 100);

                    g.DrawLine(Pens.Yellow, p1, p2);
                    Console.Write(p1.ToString() + "\t" + p2.ToString());
                    Console.WriteLine();
                }
            }

           

            //画虚线
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            // The line sits two thirds of the height down from the top, which on this scale is
            // roughly 33 percent usage.
            g.DrawLine(p, 0, this.Height / 3 * 2, this.Width, this.Height / 3 * 2);
            p.Dispose();
            //画文字
            g.DrawString(chartText.ToString(), this.Font, Brushes.Yellow, new PointF(5, 5));
            // Anchored 100 pixels from the right and 15 from the bottom, so the CPU text sits in
            // the lower-right corner.
            g.DrawString("CPU:"+cpu+"%", this.Font, Brushes.Red, new PointF(this.Width-100 , this.Height - 15));
        }

        /// <summary>
        /// 定时刷新控件显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {


            chartText = DateTime.Now.ToLongTimeString();
            // Returns percent processor time for the instance in InstanceName. The first read of
            // such a counter typically gives 0, because the rate needs two samples.
            float value = performanceCounter1.NextValue();
            //当前CPU利用率
            if (pointValues.Count >= 100)
            {
                pointValues.RemoveAt(0);
            }
            pointValues.Add(value);
            cpu = value.ToString();
            // Raises Chart_Paint, which redraws from the updated list and texts.
            this.Invalidate(this.ClientRectangle);
        }


        /// <summary>
        /// Takes a processor instance name that replaces the designer's "1". Later ticks sample
        /// that instance, while samples already stored from the old one stay in the list.
        /// </summary>
        public  void SetCPU(string cpuNum)
        {
            performanceCounter1.InstanceName = cpuNum;
        }
        #endregion
    }
}
