/*
 * Checks that the settings page's update button opens the registered browser. A shell script in a
 * temporary folder plays the browser and writes its arguments to a file. The script is registered
 * under App Paths next to a browser entry whose file is missing. Afterwards the keys and the
 * folder are removed, even when the test fails.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Monitor.Forms;
using SyviNia;
using Xunit;

namespace Monitor.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Each executable has a key here whose default value is its full path.
        /// </summary>
        private const string AppPaths = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\";

        [Fact]
        public void CheckUpdateRunsTheRegisteredBrowserWithTheVendorAddress()
        {
            TestHost.StartHardware();
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string browser = Path.Combine(folder, "browser");
            string output = Path.Combine(folder, "arguments");
            // The shebang and chmod make the script runnable on a Unix-like host.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$@\" > " + output + "\n");
            Process.Start("chmod", "+x " + browser).WaitForExit();
            try
            {
                // With neither key present, no browser is found.
                Assert.Null(BrowserHelper.GetBrowserPath());
                // A registered browser whose file is missing is passed over.
                Registry.CurrentUser.CreateSubKey(AppPaths + "chrome.exe").SetValue("", Path.Combine(folder, "missing"));
                Registry.CurrentUser.CreateSubKey(AppPaths + "msedge.exe").SetValue("", browser);
                // Chrome comes first but points at a missing file, so the Edge entry wins.
                Assert.Equal(browser, BrowserHelper.GetBrowserPath());

                using (Form form = new Form())
                {
                    SettingsUserControl page = new SettingsUserControl();
                    form.Controls.Add(page);
                    form.Show();
                    TestHost.Click(page, "CheckUpdateButton");
                    // The browser runs as its own process, so this waits for the arguments file to
                    // appear.
                    Assert.Equal("--new-window www.vendor-site.example", TestHost.WaitFor(() => File.Exists(output) ? File.ReadAllText(output).Trim() : null));
                }
            }
            finally
            {
                // Passing false lets cleanup go on when a key was never created.
                Registry.CurrentUser.DeleteSubKeyTree(AppPaths + "chrome.exe", false);
                Registry.CurrentUser.DeleteSubKeyTree(AppPaths + "msedge.exe", false);
                Directory.Delete(folder, true);
            }
        }
    }
}
