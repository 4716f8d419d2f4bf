/*
 * Two xUnit tests check the main window's CPK tab through a FormDriver, fetching controls by name
 * with Get<T> inside a using block so the driver is disposed at the end of each test. One test
 * checks the starting state. The other fills in paths and an option, then flips the mode radio
 * buttons and checks what each switch leaves behind.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DXModTool.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartsWithFourTabsAndTheCpkTabInExtractMode()
        {
            using (FormDriver ui = new FormDriver())
            {
                TabControl tabs = ui.Get<TabControl>("tcMain");
                // Assert.Equal compares the two sequences element by element, so a tab moved to
                // another position fails even when all four names are present.
                Assert.Equal(new[] { "tpCPK", "tpEMD", "tpEMM", "tpEMB" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
                Assert.True(ui.Get<RadioButton>("rabtnExtractCPK").Checked);
                Assert.True(ui.Get<CheckBox>("chboxCPKUncompressed").Checked);
                Assert.False(ui.Get<CheckBox>("chboxViewCPK").Checked);
                Assert.Equal("解包路径:", ui.Get<Label>("lblCPKFolder").Text);
                Assert.Equal("提取CPK文件", ui.Get<Button>("btnCPKHandle").Text);
            }
        }

        [Fact]
        public void CpkModeSwitchClearsPathsAndOptions()
        {
            using (FormDriver ui = new FormDriver())
            {
                ui.Get<TextBox>("txtCPKFile").Text = "a.cpk";
                ui.Get<TextBox>("txtCPKFolder").Text = "out";
                ui.Get<CheckBox>("chboxViewCPK").Checked = true;

                // The assertions below require that checking this radio button clears both text
                // boxes and unchecks and disables both options.
                ui.Get<RadioButton>("rabtnBuildCPK").Checked = true;
                Assert.Equal("文档路径:", ui.Get<Label>("lblCPKFolder").Text);
                Assert.Equal("制作CPK文件", ui.Get<Button>("btnCPKHandle").Text);
                Assert.Equal("", ui.Get<TextBox>("txtCPKFile").Text);
                Assert.Equal("", ui.Get<TextBox>("txtCPKFolder").Text);
                foreach (string option in new[] { "chboxViewCPK", "chboxCPKUncompressed" })
                {
                    Assert.False(ui.Get<CheckBox>(option).Checked);
                    Assert.False(ui.Get<CheckBox>(option).Enabled);
                }

                ui.Get<RadioButton>("rabtnExtractCPK").Checked = true;
                Assert.Equal("解包路径:", ui.Get<Label>("lblCPKFolder").Text);
                Assert.Equal("提取CPK文件", ui.Get<Button>("btnCPKHandle").Text);
                // Only Enabled is asserted after switching back, so the options may stay
                // unchecked.
                Assert.True(ui.Get<CheckBox>("chboxViewCPK").Enabled);
                Assert.True(ui.Get<CheckBox>("chboxCPKUncompressed").Enabled);
            }
        }
    }
}
