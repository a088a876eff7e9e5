// Stand-in for the runtime (the Peldevio Application Framework): its startup messages, stop watch,
// debugger wait and type description provider.
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    /// <summary>
    /// Startup messages go to the console, so that a start can be followed.
    /// </summary>
    public static class UserStartupMessage
    {
        public static void SendUserStartupMessageToBeijerShell(string message)
        {
            Console.WriteLine(message);
        }
    }

    public static class StopWatchCF
    {
        public static bool Silent { get; set; }

        public static void Send(string message)
        {
            Console.WriteLine(message);
        }

        public static void SetTimeStamp(string message)
        {
            Console.WriteLine(message + " " + (int)(DateTime.Now - Process.GetCurrentProcess().StartTime).TotalMilliseconds + " ms");
        }
    }

    public static class ProcessExplorer
    {
        public static bool WaitForAttachDebugger { get; set; }
    }
}

namespace Peldevio.ApplicationFramework.Common.TypeConverters
{
    /// <summary>
    /// Hands every description on to the provider that the type had before.
    /// </summary>
    public class WPFToCFTypeDescriptionProvider : TypeDescriptionProvider
    {
        public WPFToCFTypeDescriptionProvider(Type type) : base(TypeDescriptor.GetProvider(type))
        {
        }
    }
}
