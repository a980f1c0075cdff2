using System.Net;
using System.Net.Sockets;
using proConvertAES67Lib;

/// <summary>A converter device stand-in on a free port of 127.0.0.1, for one test.</summary>
public sealed class TestDevice : IDisposable
{
    public const string User = "admin";
    public const string Password = "secret";
    public readonly string Address;
    private readonly ConverterDevice device;

    public TestDevice()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Address = "127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        device = new ConverterDevice(Address, User, Password);
        device.Start();
    }

    /// <summary>A MainProg pointed at this device and logged in, as a caller of the library sets it up.</summary>
    public MainProg Login()
    {
        MainProg prog = new MainProg { pHostIp = Address, pUsername = User, pPassword = Password };
        Assert.Equal(0, prog.sLogin());
        return prog;
    }

    public void Dispose()
    {
        device.Stop();
    }
}

/// <summary>A test with its own device stand-in and a MainProg logged in to it.</summary>
public abstract class DeviceTest : IDisposable
{
    protected readonly TestDevice device = new TestDevice();
    protected readonly MainProg prog;

    protected DeviceTest()
    {
        prog = device.Login();
    }

    public void Dispose()
    {
        device.Dispose();
    }

    protected void ApplySource(string uid, string name)
    {
        Assert.Equal(0, prog.sSourceApply(uid, name, 1, "239.1.2." + uid, 5004, "98", "24", "2", 16, "34"));
    }
}
