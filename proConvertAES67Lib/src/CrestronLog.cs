using System;
using Crestron.SimplSharp;

namespace proConvertAES67Lib
{
    /// <summary>
    /// Prints the library's messages under the name of the class that writes them: PrintLine to
    /// the processor's console, Error to its error log.
    /// </summary>
    public class CrestronLog
    {
        private string name;

        public CrestronLog(string name)
        {
            this.name = name;
        }

        public void PrintLine(string format, params object[] args)
        {
            CrestronConsole.PrintLine(name + ": " + format, args);
        }

        public void Error(string format, params object[] args)
        {
            ErrorLog.Error(name + ": " + format, args);
        }
    }
}
