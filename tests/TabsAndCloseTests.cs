/*
 * Tests drive a form through a Session by finding its controls by name, running
 * Application.DoEvents so pending events are handled, and then checking control state, a stored
 * setting or whether the shell was disposed.
 */
using System.Windows.Forms;
using Selneza.Asp.Windows.Base.TitleBar;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Xunit;

namespace Tests
{
    public class TabsAndCloseTests
    {
        [Fact]
        public void ChangingTab_SwapsApplyButtonsAndRemembersTab()
        {
            using (var s = new Session())
            {
                TabControl tabs = s.Find<TabControl>("_tabMain");
                // The expected name and caption are checked on this same instance after the tab
                // switch.
                ButtonVS apply = s.Find<ButtonVS>("LDELIVER");

                tabs.SelectedIndex = 1;
                Application.DoEvents();
                Assert.Equal("LSO_LSAL_REQ", apply.Name);
                Assert.Equal("주문적용", apply.Text);
                Assert.True(s.Find<FlexGrid>("_flexTab2_H").Visible);
                // The selected tab index is stored as the string "1".
                Assert.Equal("1", IniValue(s, "MAIN_TAB_SELECTED"));
            }
        }

        static string IniValue(Session s, string key)
        {
            return new Selneza.BCL.Util.ICube.NeoICubeIniReader("", "BBD0210").ReadString(key);
        }

        [Fact]
        public void Close_FirstReturnsToConditionsThenCloses()
        {
            using (var s = new Session())
            {
                s.Find<FlexGrid>("_flexTab1_H").Focus();
                Application.DoEvents();
                // The first click must leave the shell open and the second must dispose it.
                s.Shell.CloseButton.PerformClick();
                Assert.False(s.Shell.IsDisposed);
                s.Shell.CloseButton.PerformClick();
                Assert.True(s.Shell.IsDisposed);
            }
        }
    }
}
