using System;

namespace MINOVIO.PrintMan.UserControl
{
    /// <summary>
    /// 页码切换事件参数
    /// </summary>
    /// <param name="sender"> 数据源对象</param>
    /// <param name="e"> 事件参数</param>
    public delegate void PageChangedEventHandler(object sender, EventArgs e);
}
