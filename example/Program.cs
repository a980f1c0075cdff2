// The SIMPL program's part: creates the user modules named, all in this one program as a SIMPL
// program places them, gives each its parameters, drives their inputs from standard input
// (NAME=value or NAME[i]=value; MODULE.NAME=value with several modules) and prints each output
// change the same way.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Crestron.Logos.SplusObjects;

string[] moduleNames = args.TakeWhile(arg => !arg.Contains('=')).Select(arg => arg.ToUpperInvariant()).ToArray();
if (moduleNames.Length == 0)
{
    Console.Error.WriteLine("usage: Example MODULE [MODULE ...] HOSTIP=address:port [SERIALNUMBER=...]   (MODULE: SOURCEINFO, SINKAPPLY, ...)");
    return 2;
}

bool several = moduleNames.Length > 1;
Dictionary<string, string> parameters = args.Skip(moduleNames.Length).Select(arg => arg.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair.Length > 1 ? pair[1] : "");
Dictionary<string, SplusHost> hosts = new Dictionary<string, SplusHost>();
object gate = new object();
DateTime lastChange = DateTime.UtcNow;
foreach (string moduleName in moduleNames)
{
    string className = "UserModuleClass_PROCONVERTAES67_" + moduleName;
    Type type = typeof(UserModule_PROCONVERTAES67_SOURCEINFO.UserModuleClass_PROCONVERTAES67_SOURCEINFO).Assembly.GetTypes().FirstOrDefault(t => t.Name == className);
    if (type == null)
    {
        Console.Error.WriteLine("no user module " + className);
        return 2;
    }

    SplusObject module = (SplusObject)Activator.CreateInstance(type, moduleName, "", CrestronStringEncoding.eEncodingASCII);
    SplusHost host = new SplusHost(module);
    string prefix = several ? moduleName + "." : "";
    host.OutputChanged += (name, value) =>
    {
        lock (gate)
        {
            Console.WriteLine(prefix + name + "=" + value.Replace("\r", "\\r").Replace("\n", "\\n"));
            lastChange = DateTime.UtcNow;
        }
    };
    hosts[moduleName] = host;
}

// Each parameter goes to every module that has it.
string unknown = parameters.Keys.FirstOrDefault(name => !hosts.Values.Any(host => host.HasParameter(name)));
if (unknown != null)
{
    Console.Error.WriteLine("no StringParameter named " + unknown);
    return 2;
}
foreach (SplusHost host in hosts.Values)
    host.Start(parameters.Where(parameter => host.HasParameter(parameter.Key)).ToDictionary());

// FunctionMain hands HOSTIP to the library after one second; inputs come once the program runs.
Thread.Sleep(1500);

string line;
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
{
    string[] input = line.Split('=', 2);
    if (input.Length != 2)
        continue;
    string[] target = several ? input[0].Trim().Split('.', 2) : new[] { moduleNames[0], input[0].Trim() };
    if (target.Length != 2 || !hosts.ContainsKey(target[0].ToUpperInvariant()))
    {
        Console.Error.WriteLine("no module named in " + input[0].Trim() + " (MODULE.NAME=value)");
        continue;
    }
    try
    {
        hosts[target[0].ToUpperInvariant()].SetInput(target[1], input[1]);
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
