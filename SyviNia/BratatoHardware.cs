/*
 * Gathers hardware readings from two sources and hands them to listeners through static events.
 * Init builds a LibreHardwareMonitor Computer with every category enabled, opens it on a worker
 * task and starts a 1.5 s timer that drives a BackgroundWorker; each run refreshes the computer
 * and raises PropertyChanged with the shared wrapper objects. At the same time CPUIDInit starts
 * the SDK and a loop that writes CPU and GPU readings into those same _bratatoCpu and _bratatoGpu
 * objects about once a second. Removing hardware clears the matching wrapper, raises
 * HardwareRemoved, sets a one-shot flag and rebuilds the sensor pick list. Init must run first,
 * since the loops and the handlers all use the wrappers it creates.
 */
using LibreHardwareMonitor.Hardware;
using System.Collections.Generic;
using System.ComponentModel;
using System.Management;
namespace SyviNia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Timer = System.Threading.Timer;

    public static partial class  BratatoHardware
    {
        private static Computer _computer = null;
        private static BratatoCpu _bratatoCpu = null;
        private static BratatoGpu _bratatoGpu = null;
        /// <summary>
        /// Holds one wrapper per drive; it is created empty in Init and is the same list passed as
        /// the sender of every "HDD" PropertyChanged event.
        /// </summary>
        private static List<BratatoHdd> _bratatoHdd = null;
        private static BratatoMemory _bratatoMemory = null;
        private static BratatoMotherBroard _xylmotherBroard = null;
        private static readonly UpdateVisitor _updateVisitor = new UpdateVisitor();
        private static Timer updateTimer = null;
        private static Timer cpuidTimer = null;
        static BackgroundWorker backgroundWorker = null;
        /// <summary>
        /// Shared pick list, cleared and refilled in place by UpdateSensorsNameList, so a caller
        /// holding ParaList sees each rebuild.
        /// </summary>
        static List<ParaSensor> _ParaList = new List<ParaSensor>();
        /// <summary>
        /// Set by ComputerHardwareRemoved and cleared by the first read of HardUpdateFlag.
        /// </summary>
        private static bool _HardUpdateFlag = false;
        public static event PropertyChangedEventHandler PropertyChanged;
        public static event PropertyChangedEventHandler HardwareAdded;
        public static event PropertyChangedEventHandler HardwareRemoved;
        /// <summary>
        /// SDK instance used by CPUIDInit and ThreadLoop; it is assigned only once CPUIDInit runs
        /// on its own task.
        /// </summary>
        public static CPUIDSDK pSDK;

        public static void Init()
        {
            // Enables every hardware category, so storage, memory and motherboard items all reach
            // the switch in BackgroundUpdater_DoWork and the removal handler.
            _computer = new Computer
            {
                IsBatteryEnabled = true,
                IsControllerEnabled = true,
                IsCpuEnabled = true,
                IsGpuEnabled = true,
                IsMemoryEnabled = true,
                IsMotherboardEnabled = true,
                IsPsuEnabled = true,
                IsStorageEnabled = true
            };
            // The wrappers are created before any task starts, because both sampling loops write
            // into them and the handlers read them.
            _bratatoCpu = new BratatoCpu();
            _bratatoGpu = new BratatoGpu();
            _bratatoHdd = new List<BratatoHdd>();
            _bratatoMemory = new BratatoMemory();
            _xylmotherBroard = new BratatoMotherBroard();
            _computer.HardwareAdded += new HardwareEventHandler(ComputerHardwareAdded);
            _computer.HardwareRemoved += new HardwareEventHandler(ComputerHardwareRemoved);
            // Open runs on a worker task so Init returns at once; the timer is created only after
            // Open, so the first tick already sees the enumerated hardware.
            Task.Run(() =>
            {
                _computer.Close();
                _computer.Open();
                backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundUpdater_DoWork);
                // Due time 0 and period 1500 ms: the first tick fires right away, then every 1.5
                // s. Keeping the timer in a static field keeps it referenced so it goes on firing.
                UpdateTimer = new Timer(TimerTick, null, 0, 1500);
            });
            Task.Run(() =>
            {
                CPUIDInit();
            });
        }
       

        public static void CPUIDInit()
        {
            int iVersion = 0;
            int error = 0;
            int tag = 0;

            // Created before the SDK starts but launched only if Init succeeds; as a background
            // thread it does not keep the process alive.
            Thread thread = new Thread(ThreadLoop);
            thread.IsBackground = true;
            pSDK = new CPUIDSDK();
            pSDK.CreateInstance();
            // Init returns a success flag and fills error and tag separately, so a message box can
            // appear and sampling can still start if the flag is true.
            bool inited = pSDK.Init("", "cpuidsdk.dll", 2147483647u, ref error, ref tag);
            if (error != 0)
            {
                string msg;
                // Error values 1, 2, 4 and 8 are matched one by one; for value 1, tag picks the
                // message, e.g. error 1 with tag 2 shows the expiry text.
                switch ((uint)error)
                {
                    case 1:
                        switch ((uint)tag)
                        {
                            case 1:
                                msg = "You are running a trial version of the DLL SDK. In order to make it work, please run CPU-Z at the same time.";
                                break;
                            case 2:
                                msg = "Evaluation version has expired.";
                                break;
                            default:
                                msg = "Eval version error " + tag.ToString();
                                break;
                        }
                        break;
                    case 2:
                        msg = "Driver error " + tag.ToString();
                        break;
                    case 4:
                        msg = "Virtual machine detected.";
                        break;
                    case 8:
                        msg = "SDK mutex locked.";
                        break;
                    default:
                        msg = "Error code 0x" + error.ToString("X");
                        break;
                }
                // MessageBox.Show blocks this task until the user closes the box, so the sampling
                // thread starts only after that.
                MessageBox.Show(msg, "CPUID SDK Error");
            }
            // ThreadLoop never returns, so Join keeps this task blocked while sampling runs; Close
            // and DestroyInstance are reached straight away only when Init reports failure.
            if (inited)
            {
                pSDK.GetDllVersion(ref iVersion);
                thread.Start();
                thread.Join();
            }
            pSDK.Close();
            pSDK.DestroyInstance();
        }

        private static void CPUIDTimerTick(object state)
        {
            Thread thread = new Thread(ThreadLoop);
            thread.Start();
        }

        public static void ThreadLoop()
        {
            // use to enumerate sensors and readings
            String sensorName = "";
            float readValue, minValue, maxValue;
            int type, sensorend, di, sensorID, reserved;
            int tmp = 0;
            reserved = 0;
            maxValue = 0f;
            minValue = 0f;
            type = 0;
            readValue = 0f;
            while (true)
            {
                // Refreshes the SDK's data before each round of reads, so every value below comes
                // from the same refresh.
                pSDK.RefreshInformation();

                // tmp is passed for both ref outputs and is not used afterwards; only the returned
                // value is stored.
                _bratatoCpu.Temperature = pSDK.GetSensorTypeValue((int)SENSOR_TYPE.SENSOR_TYPE_TEMPERATURE, ref tmp, ref tmp);
                _bratatoCpu.Load = pSDK.GetSensorTypeValue((int)SENSOR_TYPE.SENSOR_TYPE_UTILIZATION, ref tmp, ref tmp);
                _bratatoCpu.Power = pSDK.GetSensorTypeValue((int)SENSOR_TYPE.SENSOR_TYPE_POWER, ref tmp, ref tmp);
                _bratatoCpu.Voltage = pSDK.GetSensorTypeValue((int)SENSOR_TYPE.SENSOR_TYPE_VOLTAGE, ref tmp, ref tmp);
                _bratatoCpu.Clock = pSDK.GetProcessorCoreClockFrequency(0, 0);
                _bratatoCpu.Fan = pSDK.GetSensorTypeValue((int)SENSOR_TYPE.SENSOR_TYPE_FAN, ref tmp, ref tmp);
                _bratatoCpu.Name = pSDK.GetProcessorName(0);

                _bratatoGpu.Temperature = pSDK.GetSensorTypeValue((int)SENSOR_TYPE.SENSOR_TYPE_TEMPERATURE_GPU, ref tmp, ref tmp);
                _bratatoGpu.Load = pSDK.GetSensorTypeValue((int)SENSOR_TYPE.SENSOR_TYPE_UTILIZATION_GPU, ref tmp, ref tmp);
                _bratatoGpu.Clock = pSDK.GetDisplayAdapterClock(0, -1, 0);
                int devices = pSDK.GetNumberOfDevices();
                // Scans display adapter sensors on every device; the last sensor named exactly
                // "GPU" with a non-negative reading sets Power, and if none matches, Power keeps
                // its previous value.
                for (di = 0; di < devices; di++)
                {
                    sensorend = pSDK.GetNumberOfSensors(di, (int)HWT.HWT_DISPLAY_ADAPTER);
                    for (sensorID = 0; sensorID < sensorend; sensorID++)
                    {
                        bool infoavail = pSDK.GetSensorInfos(di, sensorID, (int)HWT.HWT_DISPLAY_ADAPTER, ref type, ref sensorName, ref reserved, ref readValue, ref maxValue, ref minValue);
                        if (infoavail && readValue >= 0)
                        {
                            if (sensorName == "GPU")
                            {
                                _bratatoGpu.Power = readValue;
                            }
                           
                        }
                    }
                }
                _bratatoGpu.Name = pSDK.GetDisplayAdapterName(0);
                _bratatoGpu.Fan = pSDK.GetSensorTypeValue((int)SENSOR_TYPE.SENSOR_TYPE_FAN_GPU, ref tmp, ref tmp);

                pSDK.GetStorageDeviceTotalCapacity(0);
                pSDK.GetStorageDeviceVolumeTotalCapacity(0, 0);
                pSDK.GetStorageDeviceVolumeAvailableCapacity(0, 0);
                // Sets the SDK round to about once per second, separate from the 1.5 s
                // LibreHardwareMonitor timer; both write to or report the same wrapper objects.
                Thread.Sleep(1000);
            }

        }
        private static void TimerTick(object state)
        {
            // Skips a tick while the previous run is still busy, so slow updates never overlap.
            if (!backgroundWorker.IsBusy)
                backgroundWorker.RunWorkerAsync();
        }



        static void ComputerHardwareRemoved(IHardware hardware)
        {
            // The flag is set for every removed type, including types without a case below, and
            // the pick list is rebuilt for them too.
            _HardUpdateFlag = true;
            switch (hardware.HardwareType)
            {
                case HardwareType.Cpu:
                    // For CPU and GPU the event fires while Hardware still points at the old item;
                    // for memory and motherboard it is cleared before the event fires.
                    OnHardwareRemoved("CPU Remove", hardware);
                    _bratatoCpu.Hardware = null;
                    break;
                case HardwareType.GpuNvidia:
                case HardwareType.GpuAmd:
                    OnHardwareRemoved("GPU Remove", hardware);
                    _bratatoGpu.Hardware = null;
                    break;
                case HardwareType.Storage:
                    // Removal goes through List.Remove on a new wrapper around the removed
                    // hardware, so it depends on how BratatoHdd compares for equality.
                    BratatoHdd xylhdd = new BratatoHdd();
                    xylhdd.Hardware = hardware;
                    OnHardwareRemoved("HDD Remove", hardware);
                    _bratatoHdd.Remove(xylhdd);
                    break;
                case HardwareType.Memory:
                    _bratatoMemory.Hardware = null;
                    OnHardwareRemoved("Memory Remove", hardware);
                    break;
                case HardwareType.Motherboard:
                    _xylmotherBroard.Hardware = null;
                    OnHardwareRemoved("Motherboard Remove", hardware);
                    break;
            }
            UpdateSensorsNameList();
        }

        public static List<ParaSensor> UpdateSensorsNameList()
        {
            // Rebuilds in a fixed order: index 0 is "None", indexes 1 to 9 are CPU and GPU entries
            // with no sensor, then two entries per drive, then the two memory entries. With two
            // drives that gives 16 entries: HDD2 Temp at 12 and Memory Load at 14.
            _ParaList.Clear();
            _ParaList.Add(new ParaSensor { NameEN = "None", NameCN = "无", Sensor = null });
            _ParaList.Add(new ParaSensor { NameEN = "CPU Temp", NameCN = "CPU 温度", Sensor = null });
            _ParaList.Add(new ParaSensor { NameEN = "CPU Load", NameCN = "CPU 使用率", Sensor = null });
            _ParaList.Add(new ParaSensor { NameEN = "CPU Power", NameCN = "CPU 功率", Sensor = null });
            _ParaList.Add(new ParaSensor { NameEN = "CPU Clock", NameCN = "CPU 时钟", Sensor = null });
            _ParaList.Add(new ParaSensor { NameEN = "CPU Voltage", NameCN = "CPU 电压", Sensor = null });
            _ParaList.Add(new ParaSensor { NameEN = "GPU Temp", NameCN = "GPU 温度", Sensor = null });
            _ParaList.Add(new ParaSensor { NameEN = "GPU Load", NameCN = "GPU 使用率", Sensor = null });
            _ParaList.Add(new ParaSensor { NameEN = "GPU Power", NameCN = "GPU 功率", Sensor = null });
            _ParaList.Add(new ParaSensor { NameEN = "GPU Clock", NameCN = "GPU 时钟", Sensor = null });
            // BratatoHdd here is the static property, the list of drive wrappers, so each drive
            // gets a one-based label.
            for (int i = 0; i < BratatoHdd.Count; i++)
            {

                string tempen = "HDD" + (i + 1).ToString() + " Temp";
                string tempcn = "HDD" + (i + 1).ToString() + " 温度";
                _ParaList.Add(new ParaSensor { NameEN = tempen, NameCN = tempcn, Sensor = BratatoHdd[i].Temperature });

                string loaden = "HDD" + (i + 1).ToString() + " Load";
                string loadcn = "HDD" + (i + 1).ToString() + " 使用率";
                _ParaList.Add(new ParaSensor { NameEN = loaden, NameCN = loadcn, Sensor = BratatoHdd[i].Load });
            }

            _ParaList.Add(new ParaSensor { NameEN = "Memory Load", NameCN = "内存使用率", Sensor = BratatoMemory.Load });
            _ParaList.Add(new ParaSensor { NameEN = "VMemory Load", NameCN = "虚拟内存使用率", Sensor = BratatoMemory.VmLoad });

            return _ParaList;

        }





        /// <summary>
        /// Runs on a BackgroundWorker thread, so PropertyChanged handlers are called off the UI
        /// thread.
        /// </summary>
        private static void BackgroundUpdater_DoWork(object sender, DoWorkEventArgs e)
        {
            // Passes the visitor to the computer before any event fires, so listeners see values
            // from this round.
            _computer.Accept(_updateVisitor);
            // Raises one event per matching hardware item: two drives give two "HDD" events, each
            // carrying the whole drive list.
            foreach (var hd in _computer.Hardware)
            {
                switch (hd.HardwareType)
                {
                    case HardwareType.Cpu:
                        OnPropertyChanged("CPU", _bratatoCpu);
                        break;
                    case HardwareType.GpuNvidia:
                    case HardwareType.GpuAmd:
                        OnPropertyChanged("GPU", _bratatoGpu);
                        break;
                    case HardwareType.Storage:
                        OnPropertyChanged("HDD", _bratatoHdd);
                        break;
                    case HardwareType.Memory:
                        OnPropertyChanged("MEMORY", _bratatoMemory);
                        break;
                    case HardwareType.Motherboard:
                        OnPropertyChanged("MOTHERBOARD", _xylmotherBroard);
                        break;
                }
            }
        }


        /// <summary>
        /// Returns the DesiredSpeed of the first fan WMI reports, 0 when it reports none, and -1
        /// when the query fails.
        /// </summary>
        public static int GetCPUFanSpeedFromWMI()
        {
            // 定义方法返回值，-1表示失败
            int result = 0;
            ManagementObjectSearcher mos = null;
            try
            {   // 通过WMI获取相关信息

                mos = new ManagementObjectSearcher(@"root\CIMV2",
                    "SELECT * FROM Win32_Fan");

                // 获取风扇速度，DesiredSpeed，即为此次需要获取的风扇速度
                foreach (ManagementBaseObject mo in mos.Get())
                {
                    try
                    {
                        // 获取风扇转速值
                        result = Convert.ToInt32(mo["DesiredSpeed"] ?? -1);
                        break;
                    }
                    catch (Exception ex)
                    {
                        // 获取风扇转速值，若异常，则返回-1
                        result = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                result = -1;
            }

            // The searcher is disposed on both the success and the failure path, since both
            // catches let control reach here.
            mos?.Dispose();
            // 返回值
            return result;
        }







        public static void OnPropertyChanged(string v, object obj)
        {
            // The sender is the wrapper object and the property name is the label, e.g. "CPU" with
            // _bratatoCpu.
            PropertyChanged?.Invoke(obj, new PropertyChangedEventArgs(v));
        }


        public static void OnHardwareAdded(string v, object obj)
        {
            HardwareAdded?.Invoke(obj, new PropertyChangedEventArgs(v));
        }
        public static void OnHardwareRemoved(string v, object obj)
        {
            HardwareRemoved?.Invoke(obj, new PropertyChangedEventArgs(v));
        }




        public static BratatoCpu BratatoCpu { get => _bratatoCpu;  }
        public static BratatoGpu BratatoGpu { get => _bratatoGpu;  }
        public static List<BratatoHdd> BratatoHdd { get => _bratatoHdd;  }
        public static BratatoMemory BratatoMemory { get => _bratatoMemory; }
        public static List<ParaSensor> ParaList { get => _ParaList; }

        /// <summary>
        /// Read-and-reset: the first read after a removal returns true, and later reads return
        /// false until the flag is set again.
        /// </summary>
        public static bool HardUpdateFlag
        {
            get
            {
                bool temp = _HardUpdateFlag;
                _HardUpdateFlag = false;
                return temp;
            }
        }
        public static Timer UpdateTimer { get => updateTimer; set => updateTimer = value; }
        public static Timer CPUIDTimer { get => cpuidTimer; set => cpuidTimer = value; }

        public static Computer GetComputer()
        {
            return _computer;
        }

       
        /// <summary>
        /// Example: 100 gives 100*9/5+32 = 212, and 37.5 gives 337.5/5+32 = 99.5.
        /// </summary>
        public static float TempC2TempF(float tempC)
        {
            return ((tempC * 9) / 5) + 32;
        }
    }        
}

/* Enum for sensor type */
public enum SENSOR_TYPE
{
    /// <summary>
    /// Each member is cast to int and passed as the sensor type to GetSensorTypeValue in
    /// ThreadLoop.
    /// </summary>
    SENSOR_TYPE_VOLTAGE = 0x03C01000,
    SENSOR_TYPE_TEMPERATURE = 0x01802000,
    SENSOR_TYPE_FAN = 0x00403000,
    SENSOR_TYPE_UTILIZATION = 0x0040E000,
    SENSOR_TYPE_POWER = 0x00405000,
    SENSOR_TYPE_FAN_GPU = 0x01803000,
    SENSOR_TYPE_TEMPERATURE_GPU = 0x04002000,
    SENSOR_TYPE_UTILIZATION_GPU = 0x0180E000
};

public enum HWT
{
    /// <summary>
    /// Cast to int and passed to GetNumberOfSensors and GetSensorInfos when ThreadLoop scans each
    /// device for the GPU power sensor.
    /// </summary>
    HWT_DISPLAY_ADAPTER = 0x5000 /* Display adapter */
};
