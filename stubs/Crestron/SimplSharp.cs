// Stand-in for the Crestron control processor's runtime: the SIMPL# classes the library and the
// user modules call, doing their work on .NET. Not the processor's own code.
using System;
using System.Threading;

namespace Crestron.SimplSharp
{
    public class SimplSharpString
    {
        private readonly string value;

        public SimplSharpString(string value)
        {
            this.value = value ?? "";
        }

        public static implicit operator SimplSharpString(string value)
        {
            return new SimplSharpString(value);
        }

        public override string ToString()
        {
            return value;
        }
    }

    /// <summary>
    /// Has no Enter or Leave here, where the SIMPL# class locks and unlocks with them.
    /// </summary>
    public class CCriticalSection
    {
    }

    public class CEvent
    {
        private readonly ManualResetEvent handle = new ManualResetEvent(false);

        public bool Reset() { return handle.Reset(); }
        public bool Set() { return handle.Set(); }
        public bool Wait(int timeOutInMs) { return handle.WaitOne(timeOutInMs); }
        public void Close() { handle.Close(); }
    }

    public class CMutex
    {
        private readonly Mutex handle = new Mutex();

        public bool WaitForMutex() { return handle.WaitOne(); }
        public void ReleaseMutex() { handle.ReleaseMutex(); }
        public void Close() { handle.Close(); }
    }

    public static class CrestronConsole
    {
        public static void PrintLine(string format, params object[] args)
        {
            // Writes to standard output, not to the processor's console as the SIMPL# class does.
            Console.WriteLine(args.Length == 0 ? format : string.Format(format, args));
        }
    }

    public static class ErrorLog
    {
        public static void Error(string format, params object[] args)
        {
            // Goes to standard error with an "Error: " prefix, not to the processor's error log as
            // the SIMPL# class does.
            Console.Error.WriteLine("Error: " + (args.Length == 0 ? format : string.Format(format, args)));
        }
    }
}

// Namespaces the given files name in `using` lines; nothing in them is called.
namespace Crestron { internal class Namespace { } }
namespace Crestron.SimplSharp.Reflection { internal class Namespace { } }
namespace Crestron.SimplSharp.Cryptography { internal class Namespace { } }
namespace Crestron.SimplSharp.Cryptography.X509Certificates { internal class Namespace { } }
namespace Crestron.SimplSharp.CrestronSockets { internal class Namespace { } }
namespace Crestron.SimplSharp.CrestronIOSocket { internal class Namespace { } }
namespace Crestron.SimplSharp.CrestronWebSocketClient { internal class Namespace { } }
namespace Crestron.SimplSharp.CrestronThread { internal class Namespace { } }
namespace Crestron.SimplSharp.CrestronXml { internal class Namespace { } }
namespace Crestron.SimplSharp.CrestronXmlLinq { internal class Namespace { } }
namespace Crestron.SimplSharp.Net { internal class Namespace { } }
namespace Crestron.SimplSharp.Net.Http { internal class Namespace { } }
namespace Crestron.SimplSharp.Net.Https { internal class Namespace { } }
namespace Crestron.SimplSharp.Net.Sockets { internal class Namespace { } }
namespace Crestron.SimplSharp.Net.Udp { internal class Namespace { } }
namespace Crestron.SimplSharp.Ssl { internal class Namespace { } }
namespace Crestron.SimplSharp.Script { internal class Namespace { } }
namespace Crestron.SimplSharpPro { internal class Namespace { } }
namespace Crestron.SimplSharpPro.CrestronThread { internal class Namespace { } }
namespace Crestron.SimplSharpPro.DeviceSupport { internal class Namespace { } }
namespace Crestron.SimplSharpPro.Diagnostics { internal class Namespace { } }
namespace Crestron.SimplSharpPro.UI { internal class Namespace { } }
namespace Crestron.SimplSharpPro.GeneralIO { internal class Namespace { } }
namespace Crestron.Logos.SplusLibrary { internal class Namespace { } }
namespace Amib.Threading { internal class Namespace { } }
namespace Amib.Threading.Internal { internal class Namespace { } }
