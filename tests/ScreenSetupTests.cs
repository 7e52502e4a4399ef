/*
 * Drives the screen-setup page from the launch form: it adds and removes readings through the
 * sensor list, checks the preview's text boxes, and checks the frame the panel received. TestHost
 * raises the clicks and reads private fields, and ReadFrame reads the panel's frame file until a
 * full, lit frame appears.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Monitor.Forms;
using SyviNia;
using Xunit;

namespace Monitor.Tests
{
    public class ScreenSetupTests
    {
        /// <summary>
        /// The last frame the panel's stand-in was sent, or null while it is being replaced.
        /// </summary>
        public static byte[] ReadFrame()
        {
            try
            {
                return File.ReadAllBytes(UsbLcdDevice.FramePath);
            }
            catch (IOException)
            {
                // WaitFor treats null as not found yet and tries again.
                return null;
            }
        }

        [Fact]
        public void ChosenReadingsShowOnThePreviewAndReachThePanel()
        {
            using (LaunchForm form = TestHost.ShowLaunchForm())
            {
                TestHost.Click(form, "EnglishButton");
                TestHost.Click(form, "ScreenSetupButton");
                ScreenSetupUserControl page = TestHost.Get<ScreenSetupUserControl>(form, "ScreenSetupControl");
                ComboBox sensors = TestHost.Get<ComboBox>(page, "SensorComboBox");
                List<LcdTextBox> shown = TestHost.Get<List<LcdTextBox>>(page, "LcdPreviewLabel", "_LcdTextBoxList");
                // The list holds every entry's English name, in the order of ParaList.
                Assert.Equal(BratatoHardware.ParaList.Select(p => p.NameEN), sensors.Items.Cast<string>());

                // Adding the first entry puts no reading on the preview.
                sensors.SelectedIndex = 0;
                TestHost.Click(page, "AddButton");
                Assert.Empty(shown);

                sensors.SelectedItem = "Memory Load";
                TestHost.Click(page, "AddButton");
                sensors.SelectedItem = "HDD1 Load";
                TestHost.Click(page, "AddButton");
                Assert.Equal(new[] { "Memory Load", "HDD1 Load" }, shown.Select(t => t.TitleText));
                // Each added reading is laid out below the one before.
                Assert.True(shown[1].Location.Y > shown[0].Location.Y);
                // Raising the memory change refreshes the readings, and each one shows one decimal
                // and a percent sign, such as 42.5%.
                BratatoHardware.OnPropertyChanged("MEMORY", BratatoHardware.BratatoMemory);
                Assert.Equal(BratatoHardware.BratatoMemory.Load.Value.Value.ToString("F1") + "%", shown[0].Text);
                Assert.Equal(BratatoHardware.BratatoHdd[0].Load.Value.Value.ToString("F1") + "%", shown[1].Text);
                // On the black background only the readings light pixels of the panel's frame.
                TestHost.WaitFor(() => ReadFrame()?.Length == 480 * 272 * 2 && ReadFrame()?.Any(b => b != 0) == true);

                // HDD1 Load is still the selected entry here, and removing it leaves only Memory
                // Load.
                TestHost.Click(page, "RemoveButton");
                Assert.Equal(new[] { "Memory Load" }, shown.Select(t => t.TitleText));

                // Changing the language on the launch form refills the same list with the Chinese
                // names.
                TestHost.Click(form, "ChineseButton");
                Assert.Equal(BratatoHardware.ParaList.Select(p => p.NameCN), sensors.Items.Cast<string>());
                Assert.Contains("内存使用率", sensors.Items.Cast<string>());
            }
        }
    }
}
