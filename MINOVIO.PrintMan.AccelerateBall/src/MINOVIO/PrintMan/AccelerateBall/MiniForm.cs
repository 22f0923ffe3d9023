using System.Drawing;
using System.Windows.Forms;
using AutoStart;

namespace MINOVIO.PrintMan.AccelerateBall
{
	/// <summary>
	/// 悬浮球窗体：无边框、总在最前的小窗口，放着 MainBallControl，按住鼠标左键可拖动；
	/// 启动时登记开机启动
	/// </summary>
	public class MiniForm : Form
	{
		#region 字段

		/// <summary>
		/// 开机启动项的名称（即进程名）
		/// </summary>
		public const string StartupName = "MINOVIO.PrintMan.AccelerateBall";

		/// <summary>
		/// 悬浮球
		/// </summary>
		private MainBallControl mainBallControl;

		/// <summary>
		/// 按下鼠标时在悬浮球上的位置
		/// </summary>
		private Point mouseDownLocation;

		#endregion

		/// <summary>
		/// 构造函数
		/// </summary>
		public MiniForm()
		{
			InitializeComponent();
		}

		#region 初始化

		private void InitializeComponent()
		{
			this.mainBallControl = new MainBallControl();
			this.SuspendLayout();
			this.mainBallControl.Location = new Point(0, 0);
			this.mainBallControl.Name = "mainBallControl";
			this.mainBallControl.MouseDown += new MouseEventHandler(this.mainBallControl_MouseDown);
			this.mainBallControl.MouseMove += new MouseEventHandler(this.mainBallControl_MouseMove);
			this.FormBorderStyle = FormBorderStyle.None;
			this.ClientSize = this.mainBallControl.Size;
			this.Controls.Add(this.mainBallControl);
			this.Name = "MiniForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - this.Width - 20, Screen.PrimaryScreen.WorkingArea.Top + 100);
			this.Text = "悬浮球";
			this.TopMost = true;
			// 悬浮球的底色透明，只露出画出的球
			this.BackColor = this.mainBallControl.BackColor;
			this.TransparencyKey = this.BackColor;
			this.Load += new System.EventHandler(this.MiniForm_Load);
			this.ResumeLayout(false);
		}

		#endregion

		#region 事件

		/// <summary>
		/// 启动时登记开机启动（当前用户的 Run 项）
		/// </summary>
		private void MiniForm_Load(object sender, System.EventArgs e)
		{
			StartupRegistry.AddToStartup(StartupName, Application.ExecutablePath);
		}

		/// <summary>
		/// 按下左键：记下位置，开始拖动
		/// </summary>
		private void mainBallControl_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.mouseDownLocation = e.Location;
			}
		}

		/// <summary>
		/// 按住左键移动：窗体跟着鼠标走
		/// </summary>
		private void mainBallControl_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.Location = new Point(this.Left + e.X - this.mouseDownLocation.X, this.Top + e.Y - this.mouseDownLocation.Y);
			}
		}

		#endregion
	}
}
