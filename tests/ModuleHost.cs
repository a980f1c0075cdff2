using Crestron.Logos.SplusObjects;

/// <summary>Starts a user module as the example program does: through the runtime stand-in's host side.</summary>
public static class ModuleHost
{
    public static SplusHost Start<T>(TestDevice device, string serialNumber = null) where T : SplusObject
    {
        SplusObject module = (SplusObject)Activator.CreateInstance(typeof(T), "test", "", CrestronStringEncoding.eEncodingASCII);
        SplusHost host = new SplusHost(module);
        Dictionary<string, string> parameters = new Dictionary<string, string> { { "HOSTIP", device.Address } };
        if (serialNumber != null)
            parameters["SERIALNUMBER"] = serialNumber;
        host.Start(parameters);
        // FunctionMain hands HOSTIP to the library after one second.
        Thread.Sleep(1500);
        return host;
    }

    /// <summary>A push: the digital input goes high, then low again.</summary>
    public static void Push(this SplusHost host, string name)
    {
        host.SetInput(name, "1");
        host.SetInput(name, "0");
    }
}
