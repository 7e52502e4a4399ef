/*
 * Keeps a motherboard's sensors, as reported by LibreHardwareMonitor, sorted into four lists by
 * type: voltage, temperature, fan and control. Assigning Hardware first unsubscribes from the
 * earlier board's sub-hardware. It then calls SensorInit, which empties the lists and subscribes
 * to the new board's sub-hardware. The lists are filled only by the SensorAdded and SensorRemoved
 * events raised after that subscription; SensorInit itself reads no existing sensors.
 */
using System.Collections.Generic;
using LibreHardwareMonitor.Hardware;

namespace SyviNia
{
    public class BratatoMotherBroard
    {
        /// <summary>
        /// Board whose sub-hardware is watched; it changes only through the Hardware setter.
        /// </summary>
        private IHardware _hardware;

        #region Sensors
        private List<ISensor> _voltages;
        /// <summary>
        /// Each getter returns the live list, so callers see additions and removals as events
        /// arrive; the lists are null until Hardware is first assigned.
        /// </summary>
        public List<ISensor> Voltages
        {
            get => _voltages;
        }

        private List<ISensor> _temperatures;
        public List<ISensor> Temperatures
        {
            get => _temperatures;
        }

        private List<ISensor> _fans;
        public List<ISensor> Fans
        {
            get => _fans;
        }

        private List<ISensor> _controls;
        public List<ISensor> Controls
        {
            get => _controls;
        }
        #endregion

        private void SensorInit(IHardware hardware)
        {
            // The lists are created once and then kept, so a later hardware assignment reuses the
            // same list instances, emptied of the earlier board's sensors.
            if (_voltages == null) _voltages = new List<ISensor>();
            if (_temperatures == null) _temperatures = new List<ISensor>();
            if (_fans == null) _fans = new List<ISensor>();
            if (_controls == null) _controls = new List<ISensor>();
            _voltages.Clear();
            _temperatures.Clear();
            _fans.Clear();
            _controls.Clear();

            // Only sub-hardware is subscribed, so sensors that belong to the board object itself
            // never reach these lists.
            foreach (IHardware hw in hardware.SubHardware)
            {
                hw.SensorAdded += OnMotherSensorAdded;
                hw.SensorRemoved += OnMotherSensorRemoved;
            }
        }

        /// <summary>
        /// Routes the sensor to the list for its SensorType and ignores any other type; if the same
        /// sensor is raised twice, List.Add stores it twice.
        /// </summary>
        private void OnMotherSensorAdded(ISensor sensor)
        {
            switch (sensor.SensorType)
            {
                case LibreHardwareMonitor.Hardware.SensorType.Voltage:
                    Voltages.Add(sensor);
                    return;
                case LibreHardwareMonitor.Hardware.SensorType.Temperature:
                    Temperatures.Add(sensor);
                    return;
                case LibreHardwareMonitor.Hardware.SensorType.Fan:
                    Fans.Add(sensor);
                    return;
                case LibreHardwareMonitor.Hardware.SensorType.Control:
                    Controls.Add(sensor);
                    return;
                default:
                    return;
            };
        }

        /// <summary>
        /// List.Remove drops only the first matching entry and does nothing for a sensor that was
        /// never added.
        /// </summary>
        private void OnMotherSensorRemoved(ISensor sensor)
        {
            switch (sensor.SensorType)
            {
                case LibreHardwareMonitor.Hardware.SensorType.Voltage:
                    Voltages.Remove(sensor);
                    return;
                case LibreHardwareMonitor.Hardware.SensorType.Temperature:
                    Temperatures.Remove(sensor);
                    return;
                case LibreHardwareMonitor.Hardware.SensorType.Fan:
                    Fans.Remove(sensor);
                    return;
                case LibreHardwareMonitor.Hardware.SensorType.Control:
                    Controls.Remove(sensor);
                    return;
                default:
                    return;
            };
        }

        public IHardware Hardware
        {
            get => _hardware;
            set
            {
                // The earlier board's sub-components are let go before the new board's are
                // subscribed.
                if (_hardware != null)
                {
                    foreach (IHardware hw in _hardware.SubHardware)
                    {
                        hw.SensorAdded -= OnMotherSensorAdded;
                        hw.SensorRemoved -= OnMotherSensorRemoved;
                    }
                }
                // The new value is stored before SensorInit runs, which then subscribes to that
                // board's SubHardware.
                _hardware = value;
                SensorInit(_hardware);
            }
        }
    }
}
