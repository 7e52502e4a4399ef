// Stand-in for the CPUID SDK's class and cpuidsdk.dll, which can't be had here. It answers as an
// evaluation copy that nothing unlocks: Init always fails with error 1 and tag 1, so the program
// shows the SDK's trial message and starts no CPUID sampling. No key, setting or call passes this.
// The other members are those that BratatoHardware calls, and hold no readings.
public class CPUIDSDK
{
    public void CreateInstance()
    {
    }

    public void DestroyInstance()
    {
    }

    public bool Init(string dllPath, string dllName, uint configFlag, ref int errorCode, ref int extendedErrorCode)
    {
        errorCode = 1;
        extendedErrorCode = 1;
        return false;
    }

    public void Close()
    {
    }

    public void GetDllVersion(ref int version)
    {
        version = 0;
    }

    public void RefreshInformation()
    {
    }

    public float GetSensorTypeValue(int sensorType, ref int device, ref int sensor)
    {
        return -1f;
    }

    public float GetProcessorCoreClockFrequency(int processor, int core)
    {
        return -1f;
    }

    public string GetProcessorName(int processor)
    {
        return null;
    }

    public float GetDisplayAdapterClock(int adapter, int performanceLevel, int domain)
    {
        return -1f;
    }

    public string GetDisplayAdapterName(int adapter)
    {
        return null;
    }

    public int GetNumberOfDevices()
    {
        return 0;
    }

    public int GetNumberOfSensors(int device, int sensorClass)
    {
        return 0;
    }

    public bool GetSensorInfos(int device, int sensor, int sensorClass, ref int type, ref string name, ref int reserved, ref float value, ref float maxValue, ref float minValue)
    {
        return false;
    }

    public float GetStorageDeviceTotalCapacity(int device)
    {
        return -1f;
    }

    public float GetStorageDeviceVolumeTotalCapacity(int device, int volume)
    {
        return -1f;
    }

    public float GetStorageDeviceVolumeAvailableCapacity(int device, int volume)
    {
        return -1f;
    }
}
