// Stand-in for the PLC that Controller1 talks to, a Delta DVP, and for its driver: the registers
// are held in memory here.
using System;
using System.Collections.Concurrent;

namespace Peldevio.ApplicationFramework.Tools.OpcClient
{
    /// <summary>
    /// The PLC's registers by address (D6, ...). A run or a test sets one: DeltaDvpPlc.Registers["D6"] = 12.5f.
    /// </summary>
    public static class DeltaDvpPlc
    {
        public static readonly ConcurrentDictionary<string, object> Registers = new ConcurrentDictionary<string, object>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// The driver that RegisterDrivers registers under the name Controller1 gives: it reads and writes the PLC's registers.
    /// </summary>
    internal class DeltaDvpDriver
    {
        internal const string Name = "Delta_DVP_Pre2.Delta_DVP_Pre2.1";

        /// <summary>
        /// A register that nothing has set holds 0.
        /// </summary>
        public object Read(string address)
        {
            object value;
            return DeltaDvpPlc.Registers.TryGetValue(address, out value) ? value : 0;
        }

        public void Write(string address, object value)
        {
            DeltaDvpPlc.Registers[address] = value;
        }
    }
}
