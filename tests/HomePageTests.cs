/*
 * Drives the home page of the launch form: each test selects a tab, writes values into the shared
 * BratatoHardware objects or uses the live ones, raises BratatoHardware.OnPropertyChanged with the
 * key for that hardware, and reads back the texts of the labels found by path under
 * HomePageControl. The CPU and GPU objects are static and shared, so those tests put their values
 * back in finally; the saved temperature unit is also set back to Celsius.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Monitor.Forms;
using Monitor.Properties;
using SyviNia;
using Xunit;

namespace Monitor.Tests
{
    /// <summary>
    /// Behind the CPUID SDK's check no CPU or GPU readings come, so these set them as ThreadLoop
    /// would and raise the event that the readings raise.
    /// </summary>
    public class HomePageTests
    {
        /// <summary>
        /// Finds the InfoLabel by the path form, HomePageControl, tab, label and returns its value
        /// text.
        /// </summary>
        private static string Value(LaunchForm form, string tab, string label)
        {
            return TestHost.Get<InfoLabel>(form, "HomePageControl", tab, label).Value;
        }

        /// <summary>
        /// The bottom-bar labels sit directly under HomePageControl, not under a tab.
        /// </summary>
        private static string Bottom(LaunchForm form, string label)
        {
            return TestHost.Get<Label>(form, "HomePageControl", label).Text;
        }

        [Fact]
        public void CpuTabShowsItsReadingsInTheUnitChosenInSettings()
        {
            using (LaunchForm form = TestHost.ShowLaunchForm())
            {
                BratatoCpu cpu = BratatoHardware.BratatoCpu;
                cpu.Name = "Test CPU";
                cpu.Temperature = 50;
                cpu.Load = 12.34f;
                cpu.Power = 65.4f;
                cpu.Voltage = 1.23f;
                cpu.Clock = 3600;
                cpu.Fan = 1234.6f;
                try
                {
                    // Sets Celsius first, so the result doesn't hang on a unit saved by an earlier
                    // run.
                    TestHost.Click(form, "SettingsControl", "TempUnitCButton");
                    BratatoHardware.OnPropertyChanged("CPU", cpu);
                    // 50 gives "50°C" with no decimals; load 12.34 gives "12.3%" with one decimal;
                    // power 65.4 gives "65W"; voltage 1.23 gives "1.2V"; fan 1234.6 rounds to
                    // "1235RPM".
                    Assert.Equal("50°C", Value(form, "CPUControl", "TempInfoLabel"));
                    Assert.Equal("12.3%", Value(form, "CPUControl", "LoadInfoLabel"));
                    Assert.Equal("65W", Value(form, "CPUControl", "PowerInfoLabel"));
                    Assert.Equal("1.2V", Value(form, "CPUControl", "VoltageInfoLabel"));
                    Assert.Equal("3600Mhz", Value(form, "CPUControl", "ClockInfoLabel"));
                    Assert.Equal("Test CPU", Bottom(form, "InfoTitleLabel"));
                    Assert.Equal("1235RPM", Bottom(form, "InfoCPUValueLabel"));

                    TestHost.Click(form, "SettingsControl", "TempUnitFButton");
                    Assert.Equal("°F", Settings.Default.UnitSel);
                    BratatoHardware.OnPropertyChanged("CPU", cpu);
                    // 50 × 9 / 5 + 32 = 122, shown with no decimals.
                    Assert.Equal("122°F", Value(form, "CPUControl", "TempInfoLabel"));

                    // A fan speed of -1 stands for no reading and shows as a dash.
                    cpu.Fan = -1;
                    BratatoHardware.OnPropertyChanged("CPU", cpu);
                    Assert.Equal("-", Bottom(form, "InfoCPUValueLabel"));
                }
                finally
                {
                    // The unit is a saved setting, so it is set back to Celsius for the tests that
                    // follow.
                    TestHost.Click(form, "SettingsControl", "TempUnitCButton");
                    cpu.Name = null;
                    cpu.Temperature = cpu.Load = cpu.Power = cpu.Voltage = cpu.Clock = cpu.Fan = 0;
                }
            }
        }

        [Fact]
        public void GpuTabShowsItsReadingsAndTheBottomBarItsFan()
        {
            using (LaunchForm form = TestHost.ShowLaunchForm())
            {
                BratatoGpu gpu = BratatoHardware.BratatoGpu;
                gpu.Name = "Test GPU";
                gpu.Temperature = 70.4f;
                gpu.Load = 99.96f;
                gpu.Power = 150.44f;
                gpu.Clock = 1800.4f;
                gpu.Fan = -1;
                try
                {
                    // Selects the GPU tab before the event, so the GPU labels are the ones filled.
                    TestHost.Click(form, "HomePageControl", "InfoGPUButton");
                    BratatoHardware.OnPropertyChanged("GPU", gpu);
                    // 70.4 rounds to "70°C"; load 99.96 rounds up to "100.0%"; power 150.44 keeps
                    // one decimal as "150.4W", unlike the CPU tab, which showed 65.4 as "65W".
                    Assert.Equal("70°C", Value(form, "GPUControl", "TempInfoLabel"));
                    Assert.Equal("100.0%", Value(form, "GPUControl", "LoadInfoLabel"));
                    Assert.Equal("150.4W", Value(form, "GPUControl", "PowerInfoLabel"));
                    Assert.Equal("1800Mhz", Value(form, "GPUControl", "ClockInfoLabel"));
                    Assert.Equal("Test GPU", Bottom(form, "InfoTitleLabel"));
                    // The GPU fan's -1 also shows as a dash in the bottom bar.
                    Assert.Equal("-", Bottom(form, "InfoGPUValueLabel"));

                    gpu.Fan = 800;
                    BratatoHardware.OnPropertyChanged("GPU", gpu);
                    Assert.Equal("800RPM", Bottom(form, "InfoGPUValueLabel"));
                }
                finally
                {
                    gpu.Name = null;
                    gpu.Temperature = gpu.Load = gpu.Power = gpu.Clock = gpu.Fan = 0;
                }
            }
        }

        [Fact]
        public void DiskTabShowsTheFirstDisksUsedSpaceAndName()
        {
            using (LaunchForm form = TestHost.ShowLaunchForm())
            {
                TestHost.Click(form, "HomePageControl", "InfoHardDiskButton");
                List<BratatoHdd> disks = BratatoHardware.BratatoHdd;
                // The whole list goes with the event, and the tab shows only its first disk.
                BratatoHardware.OnPropertyChanged("HDD", disks);
                Assert.Equal(disks[0].Load.Value.Value.ToString("F1") + "%", Value(form, "DiskControl", "LoadInfoLabel"));
                // Also requires the first disk of this machine to have some space in use.
                Assert.InRange(disks[0].Load.Value.Value, 0.01f, 100);
                Assert.Equal(disks[0].Hardware.Name, Bottom(form, "InfoTitleLabel"));
            }
        }

        [Fact]
        public void MemoryTabShowsLoadVirtualLoadAndUsedGigabytes()
        {
            using (LaunchForm form = TestHost.ShowLaunchForm())
            {
                TestHost.Click(form, "HomePageControl", "InfoMemoryButton");
                BratatoMemory memory = BratatoHardware.BratatoMemory;
                BratatoHardware.OnPropertyChanged("MEMORY", memory);
                // Each reading is shown with one decimal and its unit, taken from the live memory
                // object.
                Assert.Equal(memory.Load.Value.Value.ToString("F1") + "%", Value(form, "MemoryControl", "PhyLoadInfoLabel"));
                Assert.Equal(memory.VmLoad.Value.Value.ToString("F1") + "%", Value(form, "MemoryControl", "VirtualLoadInfoLabel"));
                Assert.Equal(memory.Used.Value.Value.ToString("F1") + "GB", Value(form, "MemoryControl", "TotalUsedInfoLabel"));
                Assert.Equal("Generic Memory", Bottom(form, "InfoTitleLabel"));
            }
        }
    }
}
