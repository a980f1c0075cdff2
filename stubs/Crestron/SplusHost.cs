// Stand-in for the Crestron processor's host side: what the processor and the SIMPL program do
// with a user module. It starts the module as the processor does, finds its signals by their
// names, drives its inputs and reports each change of its outputs. Not the processor's own code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public class SplusHost
    {
        private readonly SplusObject module;
        private readonly Dictionary<string, object> signals = new Dictionary<string, object>();

        /// <summary>Raised with the output's name (NAME or NAME[i]) and its new value.</summary>
        public event Action<string, string> OutputChanged;

        public SplusHost(SplusObject module)
        {
            this.module = module;
        }

        /// <summary>
        /// Initialises the module, gives it its parameters by name and runs FunctionMain on its
        /// own thread.
        /// </summary>
        public void Start(IDictionary<string, string> parameters)
        {
            module.LogosSplusInitialize();
            foreach (FieldInfo field in module.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                object value = field.GetValue(module);
                if (value is IEnumerable array && !(value is string))
                {
                    int index = 1;
                    foreach (object element in array)
                        Register(field.Name + "[" + index++ + "]", element);
                }
                else
                {
                    Register(field.Name, value);
                }
            }

            foreach (KeyValuePair<string, string> parameter in parameters)
                Find<StringParameter>(parameter.Key).Drive(parameter.Value);

            module.LogosSimplSharpInitialize();
            new Thread(() => module.FunctionMain(null)) { IsBackground = true }.Start();
        }

        public bool HasParameter(string name)
        {
            return module.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.FieldType == typeof(StringParameter);
        }

        private void Register(string name, object signal)
        {
            if (signal is OutputSignal output)
                output.Changed += (sender, value) => OutputChanged?.Invoke(name, value);
            if (signal is OutputSignal || signal is InputSignal || signal is StringParameter)
                signals[name] = signal;
        }

        private T Find<T>(string name) where T : class
        {
            object signal;
            if (signals.TryGetValue(name, out signal) && signal is T found)
                return found;
            throw new ArgumentException("no " + typeof(T).Name + " named " + name);
        }

        /// <summary>Sets the input; a digital input going from 0 to 1 is a push.</summary>
        public void SetInput(string name, string value)
        {
            Find<InputSignal>(name).Drive(value);
        }

        public string GetOutput(string name)
        {
            return Find<OutputSignal>(name).ToString();
        }
    }
}
