/*
 * Serves as a settings page: it shows version strings from the app config, turns login auto-start
 * on or off through the per-user Windows Run registry key, and stores the chosen temperature unit
 * in user settings. On load it reads the registry and the saved unit to pick each button's
 * background image, then subscribes to LangUtil.LanguageChanged, which the Designer's Dispose
 * removes again. Unit clicks write straight through to Settings and auto-start clicks straight to
 * the registry. The button background images are the only on-screen record of what is selected.
 */
using LibreHardwareMonitor.Hardware;
using Monitor.Properties;
using System;
using System.IO;
using System.Media;
using System.Windows.Forms;
using Settings = Monitor.Properties.Settings;
using Microsoft.Win32;
using System.Drawing.Text;
using System.Diagnostics;
using System.ComponentModel;
using System.Configuration;
using System.Collections.Specialized;

namespace Monitor.Forms
{
    public partial class SettingsUserControl : UserControl
    {
        /// <summary>
        /// Key under HKEY_CURRENT_USER; a value named appName in it, holding appPath, makes Windows
        /// start the app at login, and IsAppAutoRun checks only that such a value exists.
        /// </summary>
        private string runKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        string appName = Resources.ApplicationTitle;
        string appPath = Path.Combine(Application.StartupPath, Resources.ApplicationTitle + ".exe");
        /// <summary>
        /// Both stay empty unless the config supplies the matching keys; being readonly, they can
        /// be set only in the constructor.
        /// </summary>
        private readonly string Version = "";
        private readonly string FirmwareVersion = "";
        public SettingsUserControl()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            // A missing key leaves its field as an empty string, so nothing gets appended to that
            // label later.
            NameValueCollection collection = ConfigurationManager.AppSettings;
            if (collection["Version"] != null)
            {
                Version = collection["Version"];
            }
            if (collection["FirmwareVersion"] != null)
            {
                FirmwareVersion = collection["FirmwareVersion"];
            }
        }

        private void SettingsUserControl_Load(object sender, EventArgs e)
        {
            // Load can be marshalled onto the UI thread, so both branches end in a single call to
            // Load_InvokeRequired.
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    Load_InvokeRequired();
                }));
                return;
            }

            Load_InvokeRequired();
        }

        private void Load_InvokeRequired()
        {
            if (IsAppAutoRun())
            {
                AutoStartupButton.BackgroundImage = Properties.Resources.Setting_BottomButton_Right_Selected_988x188;
            }
            else
            {
                AutoStartupButton.BackgroundImage = Properties.Resources.Setting_Bottom_Right_Button_988x188;
            }
            // Any saved value other than exactly "°F", including an empty one, falls through to
            // Celsius; reusing the click handler sets both images and also saves the setting
            // again.
            if (Settings.Default.UnitSel == "\u00b0F")
            {
                UnitButton_Click(TempUnitFButton, null);
            }
            else
            {
                UnitButton_Click(TempUnitCButton, null);
            }
            // Subscribing here, not in the constructor, means language events are handled only
            // after the control has loaded.
            LangUtil.LanguageChanged += OnLanguageChanged;
        }
        private void OnLanguageChanged(object sender, PropertyChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    // Appends the version to whatever caption the label holds when the event
                    // arrives, rather than replacing the text.
                    FirmwareVersionLabel.Text += FirmwareVersion;
                    SoftwareVersionLabel.Text += Version;
                }));
                return;
            }
            FirmwareVersionLabel.Text += FirmwareVersion;
            SoftwareVersionLabel.Text += Version;
        }

        private void UnitButton_Click(Object sender, EventArgs e)
        {
            Button button = sender as Button;
            // A sender that is not a Button, such as a null one, changes nothing.
            if (button == null)
            {
                return;
            }
            // Chooses by control Name, so any Button other than TempUnitFButton selects Celsius.
            if (button.Name == "TempUnitFButton")
            {
                TempUnitCButton.BackgroundImage = Properties.Resources.Lanuch_LanLeftButtonNormal_364x124;
                TempUnitFButton.BackgroundImage = Properties.Resources.Lanuch_LanRightButtonSelected_364x124;
                Settings.Default.UnitSel = "\u00b0F";
            }
            else
            {
                TempUnitCButton.BackgroundImage = Properties.Resources.Lanuch_LanLeftButtonSelected_364x124;
                TempUnitFButton.BackgroundImage = Properties.Resources.Lanuch_LanRightButtonNormal_364x124;
                Settings.Default.UnitSel = "\u00b0C";
            }
            // Saved at once so the choice outlives a restart and is what Load_InvokeRequired reads
            // next time.
            Settings.Default.Save();
        }

        private void CheckUpdateButton_Click(object sender, EventArgs e)
        {
            var url = "www.vendor-site.example";
            // With no browser path it opens the address through the shell's default handler;
            // otherwise it starts that browser in a new window, with the address quoted as one
            // argument.
            if (string.IsNullOrEmpty(SyviNia.BrowserHelper.GetBrowserPath()))
            {
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            }
            else
            {
                var browser = new Process
                {
                    StartInfo =
                    {
                        FileName = SyviNia.BrowserHelper.GetBrowserPath(),
                        Arguments = $"--new-window \"{url}\""
                    }
                };
                browser.Start();
            }
        }


        private void FirmwareUpdateButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Resources.UpdateInfoString);
        }


        private void StartupButton_Click(object sender, EventArgs e)
        {
            // Auto-start changes are refused unless LaunchForm.IsAdministrator returns true.
            if (!LaunchForm.IsAdministrator())
            {
                MessageBox.Show(Resources.AppNeedUsingAdminRunningTips);
                return;
            }

            if (!IsAppAutoRun())
            {
                if (MessageBox.Show(Resources.SettingsEnableAppStartOnLoginTips,
                        Resources.AutoStartupButton,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    try
                    {
                        using RegistryKey dReg = Registry.CurrentUser.OpenSubKey(runKey, true);
                        // Writes only if the value is still missing, so an entry that already
                        // exists is left alone and no success message appears.
                        if (dReg.GetValue(appName) == null)
                        {
                            dReg.SetValue(appName, appPath);
                            AutoStartupButton.BackgroundImage = Properties.Resources.Setting_BottomButton_Right_Selected_988x188;
                            MessageBox.Show(Resources.SettingsEnableAppStartOnLoginSuccess);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception while opening or writing the key is shown with its
                        // message, and the button image keeps its old state.
                        MessageBox.Show(Resources.SettingsEnableAppStartOnLoginFail + ": " + ex.Message);
                    }
                }
            }
            else
            {
                if (MessageBox.Show(Resources.SettingsDisableAppStartOnLoginTips,
                                    Resources.AutoStartupButton,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    try
                    {
                        using RegistryKey dReg = Registry.CurrentUser.OpenSubKey(runKey, true);
                        if (dReg.GetValue(appName) != null)
                        {
                            // Passing false means a value that vanished after the check is skipped
                            // without throwing.
                            dReg.DeleteValue(appName, false);
                            AutoStartupButton.BackgroundImage = Properties.Resources.Setting_Bottom_Right_Button_988x188;
                            MessageBox.Show(Resources.SettingsDisableAppStartOnLoginSuccess);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(Resources.SettingsDisableAppStartOnLoginFail + ": " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// True whenever a value named appName exists under the Run key, whatever path it points
        /// to.
        /// </summary>
        public bool IsAppAutoRun()
        {
            using RegistryKey dReg = Registry.CurrentUser.OpenSubKey(runKey, true);

            if (dReg.GetValue(appName) == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
