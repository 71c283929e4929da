/*
 * Checks the interface language: the window opens in the language of the culture passed to
 * FormHost, and the language button switches every caption, including the combo items, and
 * switches them back.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ServoTool.Tests
{
    public class StartTests
    {
        [Theory]
        [InlineData("en-US", "Connection Setup", "Configuration", "简体中文")]
        [InlineData("zh-CN", "串口连接设置", "用户参数", "English")]
        public void WindowOpensInTheLanguageOfTheCulture(string culture, string connectBox, string firstTab, string languageButton)
        {
            // Each case sets the culture before the form is built, and the language button always
            // offers the other language.
            using (FormHost form = new FormHost(culture))
            {
                Assert.Equal(connectBox, form.Text("groupBox_Connect"));
                Assert.Equal(firstTab, form.Text("tabPage1"));
                Assert.Equal(languageButton, form.Text("button_language"));
            }
        }

        [Fact]
        public void LanguageButtonSwitchesEveryCaptionAndBack()
        {
            using (FormHost form = new FormHost())
            {
                form.Click("button_language");
                Assert.Equal("功能命令", form.Text("groupBox_Cmd"));
                Assert.Equal("固件更新", form.Text("tabPage4"));
                Assert.Equal("清除当前故障", form.Text("button_ClearFault"));
                ComboBox positionType = form.Get<ComboBox>("comboBox_PosCtrlType");
                // The position-type combo's items are replaced in Chinese, not only its caption.
                Assert.Equal(new[] { "绝对位置控制", "相对位置控制" }, FormHost.Run(() => positionType.Items.Cast<string>().ToArray()));

                form.Click("button_language");
                Assert.Equal("Command", form.Text("groupBox_Cmd"));
                Assert.Equal("Update", form.Text("tabPage4"));
                Assert.Equal("Clear Fault", form.Text("button_ClearFault"));
                Assert.Equal(new[] { "Absolute position control", "Relative position control" }, FormHost.Run(() => positionType.Items.Cast<string>().ToArray()));
                // Rebuilding the items must keep the first entry selected.
                Assert.Equal(0, FormHost.Run(() => positionType.SelectedIndex));
            }
        }
    }
}
