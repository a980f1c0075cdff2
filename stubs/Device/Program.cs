// Stand-in for the converter device: starts it on the address given, with one account.
using System;
using System.Threading;

if (args.Length != 3)
{
    Console.Error.WriteLine("usage: ConverterDevice ADDRESS:PORT USERNAME PASSWORD");
    return 2;
}

ConverterDevice device = new ConverterDevice(args[0], args[1], args[2]);
device.Start();
Console.WriteLine("converter device stand-in listening on http://{0}/", args[0]);
Thread.Sleep(Timeout.Infinite);
return 0;
