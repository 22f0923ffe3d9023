/*
 * Shows a modal, top-most message dialog with one of three button sets and an optional countdown
 * that closes it with a preset answer. Each ShowMsgBox overload sets the message and title, shows
 * the matching button panel, picks which buttons answer Enter and Esc, then blocks in ShowDialog.
 * The countdown overloads share state with the handlers: result holds the answer used on timeout,
 * totalTime drives the once-a-second label, and a 20 ms System.Timers.Timer steps the progress bar
 * down until it reaches zero and calls TimerClose. Every button handler, and a click on the bar,
 * stops both timers.
 */
using System;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;

namespace DotNet.Download
{
    /// <summary>
    /// 消息框窗口。
    /// </summary>
    public partial class MsgBox : Form
    {
        //拖动窗体无标题栏窗口
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// 发送消息 
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// 表示标题栏 
        /// </summary>
        public const int HT_CAPTION = 0x2;

        #region 构造方法

        /// <summary>
        /// 初始化一个无参数的对象
        /// </summary>
        public MsgBox()
        {
            InitializeComponent();
            // Creates m_oTimer, which the countdown overloads start and every close path stops;
            // those Stop calls would throw on a null field without it.
            timer();
            // result stays None unless a countdown overload sets it, so it matters only on the
            // timeout path through TimerClose.
            result = DialogResult.None;
            // MsgBox_Load later adds 80 to whatever height the form has when it is first shown.
            this.Height = 20;
        }
        #endregion

        #region 公开方法

        /// <summary>
        /// 显示消息框。
        /// </summary>
        /// <param name="msg">消息文本。</param>
        /// <returns>返回一个结果，指示用户点击了哪个按钮</returns>
        public DialogResult ShowMsgBox(string msg)
        {
            // Leaves the title, the Enter and Esc buttons and result unchanged; only the single OK
            // panel is shown, and btn_ok1_Click returns OK.
            lab_msg.Text = msg;
            pan_ok.Show();
            return this.ShowDialog();
        }

        /// <summary>
        /// 显示消息框。
        /// </summary>
        /// <param name="msg">消息文本</param>
        /// <param name="title">窗口标题</param>
        /// <param name="btns">按钮</param>
        /// <returns>返回一个结果，指示用户点击了哪个按钮</returns>
        public DialogResult ShowMsgBox(string msg, string title, MsgBoxButtons btns)
        {
            lab_msg.Text = msg;
            this.Text = title;
            // Enter clicks AcceptButton and Esc clicks CancelButton; for OK both are btn_ok1, so
            // either key answers OK. A btns value that matches no case shows no button panel.
            switch (btns)
            {
                // 确认按钮
                case MsgBoxButtons.OK:
                    this.DialogResult = DialogResult.OK;
                    this.AcceptButton = btn_ok1;
                    this.CancelButton = btn_ok1;
                    pan_ok.Show();
                    break;
                // 是/否（0是，1否 ）
                case MsgBoxButtons.YESNO:
                    this.DialogResult = DialogResult.No;
                    this.AcceptButton = btn_yes;
                    this.CancelButton = btn_no;
                    pan_yesno.Show();
                    break;
                // 确定/取消
                case MsgBoxButtons.OKCANCEL:
                    this.DialogResult = DialogResult.Cancel;
                    this.AcceptButton = btn_ok;
                    this.CancelButton = btn_cancel;
                    pan_okcancel.Show();
                    break;
            }
            return this.ShowDialog();
        }

        /// <summary>
        /// 显示消息框。
        /// </summary>
        /// <param name="msg">消息文本</param>
        /// <param name="title">窗口标题</param>
        /// <param name="btns">按钮</param>
        /// <param name="defResult">默认结果（true 确认，false 取消）</param>
        /// <param name="timeout">倒计时秒数</param>
        /// <returns>返回一个结果，指示用户点击了哪个按钮</returns>
        public DialogResult ShowMsgBox(string msg, string title, MsgBoxButtons btns, bool defResult, int timeout)
        {
            lab_msg.Text = msg;
            this.Text = title;
            switch (btns)
            {
                // 确认按钮
                case MsgBoxButtons.OK:
                    this.DialogResult = DialogResult.OK;
                    this.AcceptButton = btn_ok1;
                    this.CancelButton = btn_ok1;
                    pan_ok.Show();
                    result = DialogResult.OK;
                    defaultText = "确认";
                    break;
                // 是/否（0是，1否 ）
                case MsgBoxButtons.YESNO:
                    this.DialogResult = DialogResult.No;
                    this.AcceptButton = btn_yes;
                    this.CancelButton = btn_no;
                    pan_yesno.Show();
                    // result is the answer used if the countdown runs out. For example, YESNO with
                    // defResult false gives No and a label ending in 取消.
                    result = defResult ? DialogResult.Yes : DialogResult.No;
                    defaultText = defResult ? "确认" : "取消";
                    break;
                // 确定/取消
                case MsgBoxButtons.OKCANCEL:
                    this.DialogResult = DialogResult.Cancel;
                    this.AcceptButton = btn_ok;
                    this.CancelButton = btn_cancel;
                    pan_okcancel.Show();
                    result = defResult ? DialogResult.OK : DialogResult.Cancel;
                    defaultText = defResult ? "确认" : "取消";
                    break;
            }
            pan_time.Show();
            // A timeout of zero or less becomes one second. The bar's range is in milliseconds: a
            // timeout of 5 gives Maximum 5000, and with Step -20 on every 20 ms tick it reaches 0
            // after 250 ticks, about five seconds.
            totalTime = timeout > 0 ? timeout : 1;
            // Maximum is set before Value because Value may not exceed Maximum.
            progressBar1.Maximum = totalTime * 1000;
            progressBar1.Value = progressBar1.Maximum;
            lab_time.Text = string.Format("{0} 秒后自动 {1}", totalTime, defaultText);
            // timer1 only updates the seconds label; the form is closed by m_oTimer once the bar
            // reaches zero.
            timer1.Start();
            m_oTimer.Start();
            return this.ShowDialog();
        }

        /// <summary>
        /// 显示消息框。
        /// </summary>
        /// <param name="msg">消息文本</param>
        /// <param name="title">窗口标题</param>
        /// <param name="btns">按钮</param>
        /// <param name="defResult">默认结果（true 确认，false 取消）</param>
        /// <param name="timeout">倒计时秒数</param>
        /// <param name="showtime">是否显示倒计时</param>
        /// <returns>返回一个结果，指示用户点击了哪个按钮</returns>
        public DialogResult ShowMsgBox(string msg, string title, MsgBoxButtons btns, bool defResult, int timeout, bool showtime)
        {
            lab_msg.Text = msg;
            this.Text = title;
            switch (btns)
            {
                // 确认按钮
                case MsgBoxButtons.OK:
                    this.DialogResult = DialogResult.OK;
                    this.AcceptButton = btn_ok1;
                    this.CancelButton = btn_ok1;
                    pan_ok.Show();
                    result = DialogResult.OK;
                    defaultText = "确认";
                    break;
                // 是/否（0是，1否 ）
                case MsgBoxButtons.YESNO:
                    this.DialogResult = DialogResult.No;
                    this.AcceptButton = btn_yes;
                    this.CancelButton = btn_no;
                    pan_yesno.Show();
                    result = defResult ? DialogResult.Yes : DialogResult.No;
                    defaultText = defResult ? "确认" : "取消";
                    break;
                // 确定/取消
                case MsgBoxButtons.OKCANCEL:
                    this.DialogResult = DialogResult.Cancel;
                    this.AcceptButton = btn_ok;
                    this.CancelButton = btn_cancel;
                    pan_okcancel.Show();
                    result = defResult ? DialogResult.OK : DialogResult.Cancel;
                    defaultText = defResult ? "确认" : "取消";
                    break;
            }
            // Unlike the previous overload, the countdown panel may be hidden while both timers
            // still run. The dialog then still closes on timeout, but the bar cannot be clicked to
            // stop it.
            pan_time.Visible = showtime;
            totalTime = timeout > 0 ? timeout : 1;
            progressBar1.Maximum = totalTime * 1000;
            progressBar1.Value = progressBar1.Maximum;
            lab_time.Text = string.Format("{0} 秒后自动 {1}", totalTime, defaultText);
            timer1.Start();
            m_oTimer.Start();
            return this.ShowDialog();
        }
        #endregion

        #region 内部方法
        /// <summary>
        /// m_oTimer is a System.Timers.Timer with no synchronizing object, so Elapsed arrives off
        /// the UI thread and each UI call is marshalled through Invoke when required.
        /// </summary>
        private void timer_Tick(object sender, ElapsedEventArgs e)
        {
            // Any exception raised during a tick is dropped by the empty catch, for example one
            // from Invoke while the form is closing.
            try
            {
                // While the bar is above zero, each tick lowers it by 20 (Step is -20, and
                // PerformStep stops at Minimum). The first tick that finds it at zero closes the
                // form with result.
                if (progressBar1.Value > 0)
                {
                    if (progressBar1.InvokeRequired)
                    {
                        Action DoA = () => { progressBar1.PerformStep(); };
                        this.Invoke(DoA);
                    }
                    else
                    {
                        progressBar1.PerformStep();
                    }
                }
                else if (this.InvokeRequired)
                {
                    Action DoA = () => { TimerClose(); };
                    this.Invoke(DoA);
                }
                else
                {
                    TimerClose();
                }
            }
            catch { }

        }

        // 倒计时显示，计满后停止
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Counts the label down to 0, for example 3, 2, 1, 0 for a timeout of 3, and stops on
            // the next tick; it never closes the form.
            if (totalTime > 0)
            {
                totalTime--;
                lab_time.Text = string.Format("{0} 秒后自动 {1}", totalTime, defaultText);
            }
            else
            {
                timer1.Stop();
            }
        }

        #endregion
        /// <summary>
        /// 点击了确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Both timers stop before closing, so a later tick cannot reach TimerClose and replace
            // the chosen answer with the timeout default.
            m_oTimer.Stop();
            timer1.Stop();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 点击了确定（仅确定按钮）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ok1_Click(object sender, EventArgs e)
        {
            // Handles the single-button panel and returns OK, just as btn_ok does for the
            // OK/Cancel panel.
            m_oTimer.Stop();
            timer1.Stop();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 点击了取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            m_oTimer.Stop();
            timer1.Stop();
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 点击了是
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_yes_Click(object sender, EventArgs e)
        {
            m_oTimer.Stop();
            timer1.Stop();
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        /// <summary>
        /// 点击了否
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_no_Click(object sender, EventArgs e)
        {
            m_oTimer.Stop();
            timer1.Stop();
            this.DialogResult = DialogResult.No;
            this.Close();
        }
        /// <summary>
        /// 窗口显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MsgBox_Load(object sender, EventArgs e)
        {
            // Runs once, when the form is first shown, after the button and countdown panels have
            // been shown. The size is fixed from here: Mono lays out an AutoSize form's docked
            // panels in its preferred size, which leaves the message panel no room.
            int height = this.Height;
            // Turning AutoSize off keeps the fixed height from being recomputed by later layout.
            // For example, a height of 150 when shown becomes 230.
            this.AutoSize = false;
            this.Height = height + 80;
        }

        #region 非托管方法

        /// <summary>
        /// 定时器
        /// </summary>
        private void timer()
        {
            // The 20 ms interval matches the bar's step of 20, so Value tracks the remaining
            // milliseconds.
            m_oTimer = new System.Timers.Timer(20);      // 20 ms
            m_oTimer.Elapsed += new ElapsedEventHandler(timer_Tick);
        }

        /// <summary>
        /// 拖动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoveForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button drags. Releasing capture and sending WM_NCLBUTTONDOWN with
            // HT_CAPTION makes Windows treat the press as one on the title bar, so the window
            // follows the mouse. The designer wires this handler to the form, its panels and its
            // labels.
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();//释放鼠标捕获 
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);//移动窗口 
            }
        }
        /// <summary>
        /// 关闭form
        /// </summary>
        private void TimerClose()
        {
            m_oTimer.Stop();
            timer1.Stop();
            // result holds the default chosen by a countdown overload; this line is reached only
            // after one of those overloads has started m_oTimer.
            this.DialogResult = result;
            this.Close();
        }

        /// <summary>
        /// 停止倒计时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void progressBar1_Click(object sender, EventArgs e)
        {
            // Stops the countdown without closing the form. The dialog then waits for a button,
            // and the preset result is no longer used.
            m_oTimer.Stop();
            timer1.Stop();
            pan_time.Hide();
        }
        #endregion
    }
}

#pragma warning restore 1591
