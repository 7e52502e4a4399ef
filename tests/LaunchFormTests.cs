/*
 * Exercises LaunchForm through TestHost: clicks on named buttons, calls to private event handlers
 * by name, and reads of private fields and settings. It checks that the page buttons show only
 * their page and record the chosen button, that the language buttons rewrite texts across every
 * page and persist their choice through Settings.Default.Reload, and that closing hides the window
 * to the tray, from which a double-click or the menu item brings it back, while dragging the top
 * strip moves the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Monitor.Forms;
using Monitor.Properties;
using SyviNia;
using Xunit;

namespace Monitor.Tests
{
    public class LaunchFormTests
    {
        [Fact]
        public void PageButtonsShowTheirPageAndMarkTheButton()
        {
            using (LaunchForm form = TestHost.ShowLaunchForm())
            {
                string[] pages = { "HomePageControl", "LightingEffectsControl", "ScreenSetupControl", "SettingsControl" };
                string[] buttons = { "HomePageButton", "LightingEffectsButton", "ScreenSetupButton", "SettingsButton" };
                // Ends on 0, so the form is left on the home page, and each page is chosen while
                // another one is showing.
                foreach (int chosen in new[] { 1, 2, 3, 0 })
                {
                    TestHost.Click(form, buttons[chosen]);
                    for (int i = 0; i < pages.Length; i++)
                    {
                        // Exactly one page is visible: the one whose button was just clicked.
                        Assert.Equal(i == chosen, TestHost.Get<Control>(form, pages[i]).Visible);
                    }
                    // The form's record of the chosen button is the very button clicked, not a
                    // copy of its state.
                    Assert.Same(TestHost.Get<Button>(form, buttons[chosen]), TestHost.Get<Button>(form, "PageSelButton"));
                }
            }
        }

        [Fact]
        public void LanguageButtonsSwitchEveryTextAndTheChoiceComesBack()
        {
            using (LaunchForm form = TestHost.ShowLaunchForm())
            {
                // English first, so the expected texts don't depend on the language a previous run
                // saved.
                TestHost.Click(form, "EnglishButton");
                Assert.Equal("en-US", Settings.Default.LanguageSel);
                Assert.Equal("Home", TestHost.Get<Button>(form, "HomePageButton").Text);
                Assert.Equal("Temperature", TestHost.Get<InfoLabel>(form, "HomePageControl", "CPUControl", "TempInfoLabel").Title);
                Assert.Equal("Anticlockwise", TestHost.Get<Button>(form, "LightingEffectsControl", "AnticlockwiseButton").Text);
                Assert.Equal("Check Update", TestHost.Get<Button>(form, "SettingsControl", "CheckUpdateButton").Text);
                Assert.Equal("Add", TestHost.Get<Button>(form, "ScreenSetupControl", "AddButton").Text);
                // The version labels are filled after a language change.
                Assert.Equal("SOFTWARE: 1.0.0", TestHost.Get<Label>(form, "SettingsControl", "SoftwareVersionLabel").Text);

                TestHost.Click(form, "ChineseButton");
                Assert.Equal("zh-CN", Settings.Default.LanguageSel);
                Assert.Equal("首页", TestHost.Get<Button>(form, "HomePageButton").Text);
                Assert.Equal("温度", TestHost.Get<InfoLabel>(form, "HomePageControl", "CPUControl", "TempInfoLabel").Title);

                // Switching back to English saves it, so the form opened after the reload must
                // start in English.
                TestHost.Click(form, "EnglishButton");
            }
            // A restart reads the saved choice.
            Settings.Default.Reload();
            using (LaunchForm form = TestHost.ShowLaunchForm())
            {
                Assert.Equal("Home", TestHost.Get<Button>(form, "HomePageButton").Text);
                // Leaves Chinese as the saved choice when the test ends.
                TestHost.Click(form, "ChineseButton");
            }
        }

        [Fact]
        public void CloseHidesToTheTrayWhichBringsItBackAndTheTopStripMovesIt()
        {
            using (LaunchForm form = TestHost.ShowLaunchForm())
            {
                TestHost.Click(form, "LaunchCloseButton");
                Assert.False(form.Visible);
                Assert.True(TestHost.Get<NotifyIcon>(form, "LaunchNotifyIcon").Visible);
                // Calls the private tray handler by name with the given sender and arguments.
                TestHost.Call(form, "NotifyIcon_DoubleClick", form, EventArgs.Empty);
                Assert.True(form.Visible);
                Assert.Equal(FormWindowState.Normal, form.WindowState);

                TestHost.Click(form, "LaunchCloseButton");
                // The tray menu's Show item is a second way back after the window is hidden again.
                TestHost.Get<ToolStripMenuItem>(form, "LaunchShowToolStripMenuItem").PerformClick();
                Assert.True(form.Visible);

                Point start = form.Location;
                Panel strip = TestHost.Get<Panel>(form, "LaunchNvPanel");
                // Pressing at (50, 10) and moving to (58, 7) is a shift of +8 and -3, which the
                // form's location must follow.
                TestHost.Call(form, "LaunchNvPanel_MouseDown", strip, new MouseEventArgs(MouseButtons.Left, 1, 50, 10, 0));
                TestHost.Call(form, "LaunchNvPanel_MouseMove", strip, new MouseEventArgs(MouseButtons.Left, 0, 58, 7, 0));
                Assert.Equal(new Point(start.X + 8, start.Y - 3), form.Location);
            }
        }
    }
}
