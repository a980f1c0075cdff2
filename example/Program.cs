// The SIMPL program's part: creates one user module, gives it its parameters, drives its inputs
// from standard input (NAME=value or NAME[i]=value) and prints each output change the same way.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Crestron.Logos.SplusObjects;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: Example MODULE HOSTIP=address:port [SERIALNUMBER=...]   (MODULE: SOURCEINFO, SINKAPPLY, ...)");
    return 2;
}

string className = "UserModuleClass_PROCONVERTAES67_" + args[0].ToUpperInvariant();
Type type = typeof(UserModule_PROCONVERTAES67_SOURCEINFO.UserModuleClass_PROCONVERTAES67_SOURCEINFO).Assembly.GetTypes().FirstOrDefault(t => t.Name == className);
if (type == null)
{
    Console.Error.WriteLine("no user module " + className);
    return 2;
}

SplusObject module = (SplusObject)Activator.CreateInstance(type, args[0], "", CrestronStringEncoding.eEncodingASCII);
SplusHost host = new SplusHost(module);
object gate = new object();
DateTime lastChange = DateTime.UtcNow;
host.OutputChanged += (name, value) =>
{
    lock (gate)
    {
        Console.WriteLine(name + "=" + value.Replace("\r", "\\r").Replace("\n", "\\n"));
        lastChange = DateTime.UtcNow;
    }
};

Dictionary<string, string> parameters = args.Skip(1).Select(arg => arg.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair.Length > 1 ? pair[1] : "");
try
{
    host.Start(parameters);
}
catch (ArgumentException e)
{
    Console.Error.WriteLine(e.Message);
    return 2;
}
// FunctionMain hands HOSTIP to the library after one second; inputs come once the program runs.
Thread.Sleep(1500);

string line;
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
{
    string[] input = line.Split('=', 2);
    if (input.Length != 2)
        continue;
    try
    {
        host.SetInput(input[0].Trim(), input[1]);
    }
    catch (ArgumentException e)
    {
        Console.Error.WriteLine(e.Message);
    }
}

// Ends once the outputs have stopped changing for a moment, so that a piped script shows its results.
while (DateTime.UtcNow - lastChange < TimeSpan.FromSeconds(1.5))
    Thread.Sleep(100);
return 0;
