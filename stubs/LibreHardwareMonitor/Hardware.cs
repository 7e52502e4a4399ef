// Stand-in for LibreHardwareMonitorLib, which the NuGet registry here does not serve: the members
// that this project calls, written from its callers. It reads this machine through Linux's /proc
// and /sys (see Computer.cs); on Windows the real package takes its place.
using System;
using System.Collections.Generic;

namespace LibreHardwareMonitor.Hardware
{
    /// <summary>
    /// The library's HardwareType has more kinds than these, such as GpuIntel and Network.
    /// </summary>
    public enum HardwareType
    {
        Cpu,
        GpuNvidia,
        GpuAmd,
        Memory,
        Motherboard,
        SuperIO,
        Storage
    }

    /// <summary>
    /// The library's SensorType also has kinds missing here, such as Clock and Power, so no sensor
    /// built on this stub can report them.
    /// </summary>
    public enum SensorType
    {
        Voltage,
        Temperature,
        Load,
        Fan,
        Control,
        Data
    }

    public delegate void HardwareEventHandler(IHardware hardware);

    public delegate void SensorEventHandler(ISensor sensor);

    /// <summary>
    /// The library's visitor also has VisitSensor and VisitParameter; this one has only these two.
    /// </summary>
    public interface IVisitor
    {
        void VisitComputer(Computer computer);

        void VisitHardware(IHardware hardware);
    }

    public interface ISensor
    {
        string Name { get; }

        SensorType SensorType { get; }

        /// <summary>
        /// Null until the first update, and where the source gives no reading.
        /// </summary>
        float? Value { get; }
    }

    public interface IHardware
    {
        string Name { get; }

        HardwareType HardwareType { get; }

        IHardware[] SubHardware { get; }

        ISensor[] Sensors { get; }

        event SensorEventHandler SensorAdded;

        event SensorEventHandler SensorRemoved;

        void Update();

        void Accept(IVisitor visitor);
    }

    internal class Sensor : ISensor
    {
        private readonly Func<float?> read;

        public Sensor(string name, SensorType sensorType, Func<float?> read)
        {
            Name = name;
            SensorType = sensorType;
            this.read = read;
        }

        public string Name { get; }

        public SensorType SensorType { get; }

        public float? Value { get; private set; }

        public void Update()
        {
            try
            {
                Value = read();
            }
            catch (Exception)
            {
                // A file that vanished or can't be read gives no reading.
                Value = null;
            }
        }
    }

    internal class Hardware : IHardware
    {
        private readonly List<Sensor> sensors = new List<Sensor>();

        public Hardware(string name, HardwareType hardwareType, params IHardware[] subHardware)
        {
            Name = name;
            HardwareType = hardwareType;
            SubHardware = subHardware;
        }

        public string Name { get; }

        public HardwareType HardwareType { get; }

        public IHardware[] SubHardware { get; }

        public ISensor[] Sensors
        {
            get
            {
                lock (sensors)
                {
                    return sensors.ToArray();
                }
            }
        }

        public event SensorEventHandler SensorAdded;

        public event SensorEventHandler SensorRemoved;

        protected void Add(Sensor sensor)
        {
            lock (sensors)
            {
                sensors.Add(sensor);
            }
            SensorAdded?.Invoke(sensor);
        }

        protected void Remove(Sensor sensor)
        {
            lock (sensors)
            {
                sensors.Remove(sensor);
            }
            SensorRemoved?.Invoke(sensor);
        }

        public virtual void Update()
        {
            foreach (Sensor sensor in Sensors)
            {
                sensor.Update();
            }
        }

        public void Accept(IVisitor visitor)
        {
            visitor.VisitHardware(this);
        }
    }
}
