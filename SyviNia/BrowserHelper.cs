/*
 * Locates an installed Chrome or Edge executable through the Windows registry's App Paths entries.
 */
using System.IO;
using Microsoft.Win32;

namespace SyviNia
{
    public static class BrowserHelper
    {
        /// <summary>
        /// 查找已安装的 Chromium 内核浏览器：注册表 App Paths 中的 chrome.exe，然后 msedge.exe，先当前用户后本机；
        /// 文件不存在时返回 null。
        /// </summary>
        public static string GetBrowserPath()
        {
            foreach (string exe in new[] { "chrome.exe", "msedge.exe" })
            {
                foreach (RegistryKey root in new[] { Registry.CurrentUser, Registry.LocalMachine })
                {
                    // A missing key gives null and is skipped; the path sits in the key's unnamed
                    // default value.
                    using (RegistryKey key = root.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\" + exe))
                    {
                        string path = key?.GetValue("") as string;
                        // A registered path whose file is gone is passed over, and the search goes
                        // on to the next root or browser.
                        if (!string.IsNullOrEmpty(path) && File.Exists(path))
                        {
                            return path;
                        }
                    }
                }
            }
            return null;
        }
    }
}
