// Plain managed stand-in for the options COM server, which does not run on this machine. It is the
// connection point container and the one connection point for IDsVSCOptionChangedEvents, and it
// lets its caller change an option so that every advised sink is told the old and the new value.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using torneTec.Common.xDeskControlsOptions;

namespace Stubs
{
    public sealed class VSCOptionsServer : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly SortedList<int, IDsVSCOptionChangedEvents> m_sinks = new SortedList<int, IDsVSCOptionChangedEvents>();
        private readonly Dictionary<string, object> m_values = new Dictionary<string, object>();
        private int m_lastCookie;

        /// <summary>
        /// Sets the option named by its callback, such as "TextColor" for OnTextColorOptionChanged,
        /// and calls that callback on every advised sink with the value it had and the new one. An
        /// option not set before has the default of its type.
        /// </summary>
        public void ChangeOption(string name, object value)
        {
            MethodInfo callback = typeof(IDsVSCOptionChangedEvents).GetMethod("On" + name + "OptionChanged");
            object oldValue;
            if (!m_values.TryGetValue(name, out oldValue))
            {
                oldValue = Activator.CreateInstance(callback.GetParameters()[1].ParameterType);
            }
            m_values[name] = value;
            foreach (IDsVSCOptionChangedEvents sink in new List<IDsVSCOptionChangedEvents>(m_sinks.Values))
            {
                callback.Invoke(sink, BindingFlags.DoNotWrapExceptions, null, new[] { oldValue, value }, null);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IDsVSCOptionChangedEvents).GUID)
            {
                ppCP = null;
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_lastCookie;
            m_sinks.Add(pdwCookie, (IDsVSCOptionChangedEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_sinks.Remove(dwCookie))
            {
                throw new COMException("No connection for this cookie.", CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
