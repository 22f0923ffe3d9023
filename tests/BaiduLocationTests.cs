using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using MINOVIO.PrintMan.UserControl;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 识别百度地址（FrmBaiduLocation 里的 UCAddressByBaiDu：回车查地址提示，回车或单击选取）
    /// </summary>
    public class BaiduLocationTests
    {
        #region 辅助方法
        private static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        private static void Invoke(object target, string handler, object e)
        {
            target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new[] { null, e });
        }

        /// <summary>
        /// 在地点框输入 text 后回车，返回提示表格里的文字
        /// </summary>
        private static List<string> Search(UCAddressByBaiDu uc, string text)
        {
            Get<PopupContainerEdit>(uc, "txtAddress").Text = text;
            Invoke(uc, "txtAddress_KeyPress", new KeyPressEventArgs((char)Keys.Return));
            var grid = Get<GridControl>(uc, "gridControlAddress");
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Province"].Value).ToList();
        }
        #endregion

        [Fact]
        public void EnterShowsPlacesFromTheOrderPlatformAndTheSecondEnterPicksOne()
        {
            using (var form = new FrmBaiduLocation())
            {
                form.Show();
                var uc = Get<UCAddressByBaiDu>(form, "ucAddressByBaiDu");
                Assert.Equal(new[] { "江苏省-苏州市-吴中区-示例路1号-示例大厦", "上海-上海市-浦东新区-示例路100号-示例中心" }, Search(uc, "示例路1"));
                // 查询的那次回车在表格上松开时不算选取，下一次回车取当前行
                var enter = new KeyEventArgs(Keys.Return);
                Invoke(uc, "gridControlAddress_KeyUp", enter);
                Assert.Equal("示例路1", Get<PopupContainerEdit>(uc, "txtAddress").Text);
                Invoke(uc, "gridControlAddress_KeyUp", enter);
                Assert.Equal("江苏省-苏州市-吴中区-示例路1号-示例大厦", Get<PopupContainerEdit>(uc, "txtAddress").Text);
            }
        }

        [Fact]
        public void OneCharacterDoesNotSearchAndUnknownPlacesShowNothing()
        {
            using (var form = new FrmBaiduLocation())
            {
                form.Show();
                var uc = Get<UCAddressByBaiDu>(form, "ucAddressByBaiDu");
                Assert.Empty(Search(uc, "苏"));
                Assert.Empty(Search(uc, "火星基地"));
            }
        }
    }
}
