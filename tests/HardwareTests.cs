/*
 * Checks the shared static state of BratatoHardware: what starting it returns and how its sensor
 * list is laid out, that memory readings match /proc/meminfo and follow a large allocation, and
 * that its private removed and added handlers, called through reflection, change the disk list and
 * the parameter list, raise events and set the update flag. A further test drives
 * BratatoMotherBroard with FakeHardware and FakeSensor, raising sensor events on a sub-hardware
 * and checking which typed list each sensor lands in. The tests share one started BratatoHardware,
 * so each undoes the handlers it attaches.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LibreHardwareMonitor.Hardware;
using SyviNia;
using Xunit;

namespace Monitor.Tests
{
    public class HardwareTests
    {
        [Fact]
        public void InitShowsTheTrialMessageOnceAndListsTheSensors()
        {
            Assert.Equal("You are running a trial version of the DLL SDK. In order to make it work, please run CPU-Z at the same time.", TestHost.StartHardware());
            // The wait and the pumped messages give any error window a chance to open before the
            // check that none did.
            Thread.Sleep(1500);
            Application.DoEvents();
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Text == "CPUID SDK Error");
            // No CPUID sampling: the readings stay as they were.
            Assert.Null(BratatoHardware.BratatoCpu.Name);

            Assert.NotEmpty(BratatoHardware.BratatoHdd);
            // Twelve fixed entries plus two per disk; with 2 disks the list holds 16, "HDD1 Load"
            // sits at index 11 and "Memory Load" at 10 + 2 * 2 = 14.
            Assert.Equal(12 + 2 * BratatoHardware.BratatoHdd.Count, BratatoHardware.ParaList.Count);
            Assert.Equal("HDD1 Load", BratatoHardware.ParaList[11].NameEN);
            // Same instance, so the list entry reads the disk's own Load sensor and follows its
            // updates.
            Assert.Same(BratatoHardware.BratatoHdd[0].Load, BratatoHardware.ParaList[11].Sensor);
            Assert.Equal("Memory Load", BratatoHardware.ParaList[10 + 2 * BratatoHardware.BratatoHdd.Count].NameEN);
        }

        [Fact]
        public void MemoryReadingsFollowThisMachine()
        {
            TestHost.StartHardware();
            string[] info = File.ReadAllLines("/proc/meminfo");
            // Takes the second whitespace-separated field of the line starting with the key and a
            // colon, the value in kB.
            Func<string, float> kB = key => float.Parse(info.First(l => l.StartsWith(key + ":")).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1]);
            // Dividing kB by 1024 twice gives GB: MemTotal 16777216 and MemAvailable 4194304 give
            // 12582912 / 1048576 = 12 GB in use.
            float usedGB = (kB("MemTotal") - kB("MemAvailable")) / 1024 / 1024;
            // A band of 1 GB either side, since memory use shifts between this read and the
            // program's own.
            Assert.InRange(BratatoHardware.BratatoMemory.Used.Value.Value, usedGB - 1, usedGB + 1);
            Assert.InRange(BratatoHardware.BratatoMemory.Load.Value.Value, usedGB * 100 / (kB("MemTotal") / 1024 / 1024) - 5, usedGB * 100 / (kB("MemTotal") / 1024 / 1024) + 5);
            Assert.InRange(BratatoHardware.BratatoMemory.VmLoad.Value.Value, 0, 100);

            // Memory in use is read afresh at each update.
            float before = BratatoHardware.BratatoMemory.Used.Value.Value;
            // One GiB, with one byte written per 4096-byte page so each page is touched and counts
            // toward memory in use.
            byte[] block = new byte[1 << 30];
            for (int i = 0; i < block.Length; i += 4096)
            {
                block[i] = 1;
            }
            // Polls until the reading rises by more than half a GB over the value taken before the
            // allocation.
            TestHost.WaitFor(() => BratatoHardware.BratatoMemory.Used.Value.Value > before + 0.5f);
            // Keeps the block reachable until after the wait, so the collector can't free it while
            // the reading is checked.
            GC.KeepAlive(block);
        }

        [Fact]
        public void RemovedAndAddedHardwareReachTheListsAndTheEvents()
        {
            TestHost.StartHardware();
            IHardware disk = BratatoHardware.BratatoHdd[0].Hardware;
            int count = BratatoHardware.BratatoHdd.Count;
            string raised = null;
            // Both handlers write the property name into the same local, so each assert sees the
            // last event raised.
            PropertyChangedEventHandler removed = (s, e) => raised = e.PropertyName;
            BratatoHardware.HardwareRemoved += removed;
            PropertyChangedEventHandler added = (s, e) => raised = e.PropertyName;
            BratatoHardware.HardwareAdded += added;
            // The handlers are private and static and are found by name, so renaming them breaks
            // this test.
            MethodInfo remove = typeof(BratatoHardware).GetMethod("ComputerHardwareRemoved", BindingFlags.NonPublic | BindingFlags.Static);
            MethodInfo add = typeof(BratatoHardware).GetMethod("ComputerHardwareAdded", BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                // A null target, as the handlers are static; the argument is the first disk's own
                // hardware.
                remove.Invoke(null, new object[] { disk });
                Assert.Equal("HDD Remove", raised);
                Assert.Equal(count - 1, BratatoHardware.BratatoHdd.Count);
                Assert.Equal(12 + 2 * (count - 1), BratatoHardware.ParaList.Count);
                // The flag reads true once after a change and false on the next read, so each read
                // consumes it.
                Assert.True(BratatoHardware.HardUpdateFlag);
                Assert.False(BratatoHardware.HardUpdateFlag);

                // Adding back the same hardware restores the disk count.
                add.Invoke(null, new object[] { disk });
                Assert.Equal("HDD Add", raised);
                Assert.Equal(count, BratatoHardware.BratatoHdd.Count);
                Assert.True(BratatoHardware.HardUpdateFlag);
            }
            finally
            {
                // The events are static and outlive the test; left attached, the handlers would
                // keep writing into this test's local.
                BratatoHardware.HardwareRemoved -= removed;
                BratatoHardware.HardwareAdded -= added;
            }
        }

        [Fact]
        public void FanSpeedFromWmiIsMinusOneWhereWmiIsMissing()
        {
            // On this machine there is no WMI, and -1 is the value for no reading.
            Assert.Equal(-1, BratatoHardware.GetCPUFanSpeedFromWMI());
        }

        [Fact]
        public void MotherboardSortsItsChipsSensorsByTypeAsTheyComeAndGo()
        {
            FakeHardware chip = new FakeHardware();
            // The board gets a parent whose only sub-hardware is the chip, so the board must
            // listen to its sub-hardware's sensor events.
            BratatoMotherBroard board = new BratatoMotherBroard { Hardware = new FakeHardware(chip) };
            FakeSensor voltage = new FakeSensor(SensorType.Voltage);
            // One sensor of each type; the Load sensor lands in none of the four lists checked.
            foreach (FakeSensor sensor in new[] { voltage, new FakeSensor(SensorType.Temperature), new FakeSensor(SensorType.Fan), new FakeSensor(SensorType.Control), new FakeSensor(SensorType.Load) })
            {
                chip.RaiseAdded(sensor);
            }
            Assert.Single(board.Voltages);
            Assert.Single(board.Temperatures);
            Assert.Single(board.Fans);
            Assert.Single(board.Controls);
            chip.RaiseRemoved(voltage);
            Assert.Empty(board.Voltages);

            // Assigned again, the board keeps no earlier sensor and counts each new one once.
            board.Hardware = new FakeHardware(chip);
            Assert.Empty(board.Temperatures);
            chip.RaiseAdded(voltage);
            // With the earlier subscription still on the chip, this add would be counted twice and
            // Single would fail.
            Assert.Single(board.Voltages);
        }

        /// <summary>
        /// Carries only a sensor type; name and value stay null unless set.
        /// </summary>
        private class FakeSensor : ISensor
        {
            public FakeSensor(SensorType sensorType)
            {
                SensorType = sensorType;
            }

            public string Name { get; set; }

            public SensorType SensorType { get; }

            public float? Value { get; set; }
        }

        /// <summary>
        /// Sensors stays null unless set; the board under test is fed only through the events.
        /// </summary>
        private class FakeHardware : IHardware
        {
            public FakeHardware(params IHardware[] subHardware)
            {
                SubHardware = subHardware;
            }

            public string Name { get; set; }

            public HardwareType HardwareType { get; set; }

            public IHardware[] SubHardware { get; }

            public ISensor[] Sensors { get; set; }

            public event SensorEventHandler SensorAdded;

            public event SensorEventHandler SensorRemoved;

            public void RaiseAdded(ISensor sensor)
            {
                // Calls the event directly, so it throws if nothing has subscribed; the test
                // relies on the board having done so.
                SensorAdded(sensor);
            }

            public void RaiseRemoved(ISensor sensor)
            {
                SensorRemoved(sensor);
            }

            public void Update()
            {
            }

            public void Accept(IVisitor visitor)
            {
            }
        }
    }
}
