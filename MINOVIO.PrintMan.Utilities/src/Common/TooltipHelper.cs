using System.Windows.Forms;
using DevExpress.Utils;

namespace MINOVIO.PrintMan.Utilities.Common
{
    /// <summary>
    /// 控件旁的提示：在控件旁显示一段文字，过一会儿自动消失
    /// </summary>
    public static class TooltipHelper
    {
        private static readonly ToolTip ToolTip = new ToolTip();

        /// <summary>
        /// 在控件右下方显示提示（2 秒）
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="text">提示文字</param>
        public static void ShowTip(Control control, string text)
        {
            ShowTip(control, null, text, ToolTipLocation.RightCenter, ToolTipType.Standard, 2000, true, ToolTipIconType.None);
        }

        /// <summary>
        /// 在控件的指定位置显示提示（2 秒）
        /// </summary>
        public static void ShowTip(Control control, string text, ToolTipLocation location)
        {
            ShowTip(control, null, text, location, ToolTipType.Standard, 2000, true, ToolTipIconType.None);
        }

        /// <summary>
        /// 在控件的指定位置显示提示，显示给定的毫秒数
        /// </summary>
        public static void ShowTip(Control control, string text, ToolTipLocation location, ToolTipType toolTipType, int duration)
        {
            ShowTip(control, null, text, location, toolTipType, duration, true, ToolTipIconType.None);
        }

        /// <summary>
        /// 显示带标题的提示
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="title">标题（可为空）</param>
        /// <param name="text">提示文字</param>
        /// <param name="location">位置：左上或右侧居中</param>
        /// <param name="toolTipType">类型（都显示为普通提示）</param>
        /// <param name="duration">显示的毫秒数</param>
        /// <param name="closeOnClick">单击是否关闭（普通提示本来就会关）</param>
        /// <param name="iconType">图标</param>
        public static void ShowTip(Control control, string title, string text, ToolTipLocation location, ToolTipType toolTipType, int duration, bool closeOnClick, ToolTipIconType iconType)
        {
            if (control == null || !control.IsHandleCreated)
            {
                return;
            }
            ToolTip.ToolTipTitle = title ?? string.Empty;
            int y = location == ToolTipLocation.TopLeft ? -control.Height : control.Height;
            ToolTip.Show(text, control, 0, y, duration);
        }
    }
}
