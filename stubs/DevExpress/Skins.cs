// 替身：DevExpress 的皮肤与外观（DevExpress 拿不到）：这里只有系统外观，皮肤名只记下，皮肤颜色取同名的系统颜色
using System.Drawing;

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins()
        {
        }
    }

    public interface ISkinProvider
    {
    }

    public class SkinColors
    {
        /// <summary>
        /// 按名字取颜色（如 Control、ControlText），不认识的名字得到空颜色
        /// </summary>
        public Color GetColor(string name)
        {
            var color = Color.FromName(name);
            return color.IsKnownColor ? color : Color.Empty;
        }
    }

    public class Skin
    {
        public SkinColors Colors { get; } = new SkinColors();
    }

    public static class CommonSkins
    {
        private static readonly Skin SystemSkin = new Skin();

        public static Skin GetSkin(ISkinProvider provider)
        {
            return SystemSkin;
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// 外观：只记下皮肤名
    /// </summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
        }
    }
}
