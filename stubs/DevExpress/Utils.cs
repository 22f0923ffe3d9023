// 替身：DevExpress.Utils（DevExpress 拿不到），只有代码调用的类型与成员
using System.Collections.Generic;

namespace DevExpress.Utils
{
    /// <summary>
    /// 三态布尔值
    /// </summary>
    public enum DefaultBoolean { Default, True, False }

    /// <summary>
    /// 提示中的一行文字
    /// </summary>
    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    /// <summary>
    /// 多行提示，显示时各行文字换行相连
    /// </summary>
    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();

        public override string ToString()
        {
            var lines = new List<string>();
            foreach (var item in Items)
            {
                lines.Add(item.Text);
            }
            return string.Join("\n", lines);
        }
    }
}

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
    }

    /// <summary>
    /// 外观设置：字体等
    /// </summary>
    public class AppearanceObject
    {
        public System.Drawing.Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}
