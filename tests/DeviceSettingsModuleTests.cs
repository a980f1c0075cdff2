/*
 * Drives three converter modules through ModuleHost against the shared test device. Each test
 * starts a module host, sets string inputs, pushes a named input, then reads named outputs as
 * strings. A change is checked by starting a separate info module after the setting module, so
 * each assertion reads the value back from the device rather than from the setter's own outputs.
 */
using Crestron.Logos.SplusObjects;
using UserModule_PROCONVERTAES67_INFO;
using UserModule_PROCONVERTAES67_SETDATETIME;
using UserModule_PROCONVERTAES67_SETDEVICENAME;

/// <summary>Device info, date and time and device name: modules 012, 003 and 007 against the device stand-in.</summary>
public class DeviceSettingsModuleTests : DeviceTest
{
    [Fact]
    public void InfoShowsTheDeviceFiguresAndNtpEnableInputTogglesItsOutput()
    {
        SplusHost info = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_INFO>(device);
        info.Push("INFO");
        Assert.Equal("0", info.GetOutput("STATUS"));
        Assert.Equal("converter", info.GetOutput("DEVICE_NAME_OUTPUT"));
        Assert.Matches(@"^\d+$", info.GetOutput("UPTIME_OUTPUT"));
        Assert.EndsWith("%", info.GetOutput("CPU_USAGE_OUTPUT"));
        Assert.NotEqual("", info.GetOutput("MEM_TOTAL_OUTPUT"));
        // The zone name is expected to equal the zone of the machine running the tests.
        Assert.Equal(TimeZoneInfo.Local.Id, info.GetOutput("ZONE_NAME_OUTPUT"));
        Assert.Equal("1", info.GetOutput("NTP_ENABLE_OUTPUT"));
        // One push of NTP_ENABLE_INPUT moves the reported NTP state from 1 to 0 on the same host.
        info.Push("NTP_ENABLE_INPUT");
        Assert.Equal("0", info.GetOutput("NTP_ENABLE_OUTPUT"));
    }

    [Fact]
    public void SetDeviceNameShowsInInfo()
    {
        SplusHost setName = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_SETDEVICENAME>(device);
        setName.SetInput("DEVICE_NAME_INPUT", "studio-a");
        setName.Push("SET_DEVICE_NAME");
        Assert.Equal("0", setName.GetOutput("STATUS"));

        SplusHost info = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_INFO>(device);
        info.Push("INFO");
        Assert.Equal("studio-a", info.GetOutput("DEVICE_NAME_OUTPUT"));
    }

    [Fact]
    public void SetDateTimeShowsItsNtpSettingsAndTimeInInfo()
    {
        SplusHost setTime = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_SETDATETIME>(device);
        setTime.SetInput("NTP_ENABLE_INPUT", "0");
        setTime.SetInput("NTP_SERVER1_INPUT", "10.0.0.123");
        setTime.SetInput("NTP_SERVER2_INPUT", "10.0.0.124");
        setTime.SetInput("TIME_INPUT", "2030-01-02 03:04:05");
        setTime.Push("SET_DATE_TIME");
        Assert.Equal("0", setTime.GetOutput("STATUS"));

        SplusHost info = ModuleHost.Start<UserModuleClass_PROCONVERTAES67_INFO>(device);
        info.Push("INFO");
        Assert.Equal("10.0.0.123", info.GetOutput("NTP_SERVER1_OUTPUT"));
        Assert.Equal("10.0.0.124", info.GetOutput("NTP_SERVER2_OUTPUT"));
        Assert.Equal("0", info.GetOutput("NTP_ENABLE_OUTPUT"));
        // Only a prefix is compared because the device clock keeps running after it is set:
        // 03:04:05 read a few seconds or minutes later still starts with 03:0.
        Assert.StartsWith("2030-01-02 03:0", info.GetOutput("CUR_TIME_OUTPUT"));
    }
}
