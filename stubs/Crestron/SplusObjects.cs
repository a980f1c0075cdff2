// Stand-in for the Crestron control processor's runtime: the SIMPL+ classes that the user modules,
// compiled to C#, are built on. Signals keep their values, inputs fire their handlers as the
// processor does, and FunctionMain runs on its own thread. Not the processor's own code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Crestron.SimplSharp;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII }

    public class StringParameterMemberCode { }
    public class UShortParameterMemberCode { }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public class SignalEventArgs : EventArgs
    {
        public SignalEventArgs(InputSignal signal)
        {
            Signal = signal;
        }

        public InputSignal Signal { get; }
    }

    public class InputChangeHandlerWrapper
    {
        private readonly Func<object, object> handler;

        public InputChangeHandlerWrapper(Func<object, object> handler, bool isAsync)
        {
            // The isAsync flag is ignored, so every handler runs in turn on the thread that drives
            // the input; the processor runs SIMPL+ event handlers on threads of their own.
            this.handler = handler;
        }

        public void Invoke(SignalEventArgs args)
        {
            handler(args);
        }
    }

    public class InputChangeHandlerList : List<InputChangeHandlerWrapper>
    {
        internal void Fire(InputSignal signal)
        {
            foreach (InputChangeHandlerWrapper handler in ToArray())
                handler.Invoke(new SignalEventArgs(signal));
        }
    }

    public abstract class InputSignal
    {
        private readonly uint index;
        private readonly uint? arrayBase;

        protected InputSignal(uint index, uint? arrayBase)
        {
            this.index = index;
            this.arrayBase = arrayBase;
        }

        /// <summary>The 1-based element of the input array this signal belongs to, or 0.</summary>
        public int ArrayIndex
        {
            get { return arrayBase.HasValue ? (int)(index - arrayBase.Value) + 1 : 0; }
        }

        /// <summary>Host side: the SIMPL program drives the input with this text.</summary>
        public abstract void Drive(string value);
    }

    public class DigitalInput : InputSignal
    {
        public DigitalInput(uint index, SplusObject owner) : base(index, null) { }
        public DigitalInput(uint index, uint arrayBase, SplusObject owner) : base(index, arrayBase) { }

        public ushort Value { get; private set; }
        public InputChangeHandlerList OnDigitalPush { get; } = new InputChangeHandlerList();
        public InputChangeHandlerList OnDigitalChange { get; } = new InputChangeHandlerList();

        public override void Drive(string value)
        {
            ushort old = Value;
            // Only push and change lists exist here, so a drop from 1 to 0 runs no release
            // handler; the SIMPL+ class also has OnDigitalRelease for that.
            Value = (ushort)(Functions.ParseNumber(value) != 0 ? 1 : 0);
            if (old == 0 && Value == 1)
                OnDigitalPush.Fire(this);
            if (old != Value)
                OnDigitalChange.Fire(this);
        }
    }

    public class AnalogInput : InputSignal
    {
        public AnalogInput(uint index, SplusObject owner) : base(index, null) { }

        public ushort UshortValue { get; private set; }

        public override void Drive(string value)
        {
            // Keeps the new value but fires no handler, since this stub has no OnAnalogChange
            // list; on the processor an analog input runs its CHANGE handlers.
            UshortValue = (ushort)Functions.ParseNumber(value);
        }
    }

    public class StringInput : InputSignal
    {
        private readonly int maxLength;
        private string value = "";

        public StringInput(uint index, int maxLength, SplusObject owner) : base(index, null)
        {
            this.maxLength = maxLength;
        }

        public InputChangeHandlerList OnSerialChange { get; } = new InputChangeHandlerList();

        public override void Drive(string value)
        {
            this.value = value.Length > maxLength ? value.Substring(0, maxLength) : value;
            OnSerialChange.Fire(this);
        }

        public override string ToString()
        {
            return value;
        }

        public SimplSharpString ToSimplSharpString()
        {
            return value;
        }
    }

    public class StringParameter
    {
        private string value = "";

        public StringParameter(uint index, SplusObject owner) { }

        /// <summary>Host side: the SIMPL program gives the parameter its value.</summary>
        public void Drive(string value)
        {
            this.value = value;
        }

        public override string ToString()
        {
            return value;
        }
    }

    public abstract class OutputSignal
    {
        private string text;

        /// <summary>Host side: raised with the new value each time the output changes.</summary>
        public event Action<OutputSignal, string> Changed;

        protected void Write(string value)
        {
            if (text == value)
                return;
            text = value;
            Changed?.Invoke(this, value);
        }

        public override string ToString()
        {
            return text ?? "";
        }
    }

    public class DigitalOutput : OutputSignal
    {
        public DigitalOutput(uint index, SplusObject owner) { }

        public int Value
        {
            get { return ToString() == "1" ? 1 : 0; }
            set { Write(value != 0 ? "1" : "0"); }
        }
    }

    public class AnalogOutput : OutputSignal
    {
        public AnalogOutput(uint index, SplusObject owner) { }

        public ushort Value
        {
            get { return (ushort)Functions.ParseNumber(ToString()); }
            set { Write(value.ToString()); }
        }
    }

    public class StringOutput : OutputSignal
    {
        public StringOutput(uint index, SplusObject owner) { }

        public void UpdateValue(string value)
        {
            Write(value ?? "");
        }

        public void UpdateValue(CrestronString value)
        {
            Write(value.ToString());
        }
    }

    /// <summary>A 1-based array of signals, as SIMPL+ declares them.</summary>
    public class InOutArray<T> : IEnumerable<T>
    {
        private readonly T[] items;

        public InOutArray(int count, SplusObject owner)
        {
            items = new T[count + 1];
        }

        public InOutArray(uint count, SplusObject owner) : this((int)count, owner) { }

        public T this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public T this[uint index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 1; i < items.Length; i++)
                yield return items[i];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class CrestronString
    {
        private readonly int maxLength;
        private readonly Func<string> read;
        private readonly Action<string> write;
        private string value = "";

        public CrestronString(CrestronStringEncoding encoding, int maxLength, SplusObject owner)
        {
            this.maxLength = maxLength;
            read = () => value;
            write = text => value = text.Length > this.maxLength ? text.Substring(0, this.maxLength) : text;
        }

        private CrestronString(Func<string> read, Action<string> write)
        {
            this.read = read;
            this.write = write;
        }

        public static explicit operator CrestronString(StringInput input)
        {
            return new CrestronString(input.ToString, null);
        }

        public static explicit operator CrestronString(StringOutput output)
        {
            return new CrestronString(output.ToString, output.UpdateValue);
        }

        public static string operator +(CrestronString left, string right)
        {
            return left.ToString() + right;
        }

        public void UpdateValue(string text)
        {
            write(text ?? "");
        }

        public void UpdateValue(StringParameter parameter)
        {
            write(parameter.ToString());
        }

        public override string ToString()
        {
            return read();
        }

        public SimplSharpString ToSimplSharpString()
        {
            return read();
        }
    }

    public static class Functions
    {
        public static void Delay(int hundredths)
        {
            Thread.Sleep(hundredths * 10);
        }

        public static bool TestForTrue(int value)
        {
            return value != 0;
        }

        public static int BoolToInt(bool value)
        {
            return value ? 1 : 0;
        }

        public static int Not(int value)
        {
            return value == 0 ? 1 : 0;
        }

        public static string ItoA(int value)
        {
            return value.ToString();
        }

        /// <summary>The first run of digits in the text as a number, or 0 where there is none.</summary>
        public static ushort Atoi(CrestronString text)
        {
            return (ushort)ParseNumber(text.ToString());
        }

        public static int GetLastModifiedArrayIndex(SignalEventArgs args)
        {
            return args.Signal.ArrayIndex;
        }

        internal static long ParseNumber(string text)
        {
            long number = 0;
            int i = 0;
            while (i < text.Length && !char.IsDigit(text[i]))
                i++;
            for (; i < text.Length && char.IsDigit(text[i]); i++)
                number = (number * 10 + (text[i] - '0')) & 0xFFFF;
            return number;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int index, bool isStructure, bool isArray) { }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject owner) { }

        public void PopulateCustomAttributeList(bool populate) { }
    }

    public class SocketInfo
    {
        public SocketInfo(int count, SplusObject owner) { }

        /// <summary>The first IPv4 address of the host name, or the name itself if it has none.</summary>
        public string ResolveHostName(string hostName)
        {
            foreach (IPAddress address in Dns.GetHostAddresses(hostName))
                if (address.AddressFamily == AddressFamily.InterNetwork)
                    return address.ToString();
            return hostName;
        }
    }

    public static class InitialParametersClass
    {
        public static Func<string, string> ResolveHostName;
    }

    public abstract class SplusObject
    {
        protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, StringParameter> m_ParameterList = new Dictionary<uint, StringParameter>();

        protected SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding) { }

        public SplusStructureBase NVRAM { get; set; }

        public virtual object FunctionMain(object obj)
        {
            return obj;
        }

        public virtual void LogosSplusInitialize() { }

        public virtual void LogosSimplSharpInitialize() { }

        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args)
        {
            return new SplusExecutionContext();
        }

        protected SplusExecutionContext SplusFunctionMainStartCode()
        {
            return new SplusExecutionContext();
        }

        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode()
        {
            return new SplusExecutionContext();
        }

        protected void ObjectCatchHandler(Exception e)
        {
            ErrorLog.Error("{0}: {1}", GetType().Name, e);
        }

        protected void ObjectFinallyHandler() { }

        protected void ObjectFinallyHandler(object args) { }

        protected int GetLastModifiedArrayIndex(SignalEventArgs args)
        {
            return Functions.GetLastModifiedArrayIndex(args);
        }
    }
}
