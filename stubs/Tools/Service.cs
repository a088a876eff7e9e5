// Stand-in for the runtime (the Peldevio Application Framework): its service container, the tool
// manager that loads the runtime's tools into it, and those tools.
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Peldevio.ApplicationFramework.Common.Runtime;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common.Service
{
    public static class ServiceContainerCF
    {
        private static readonly Dictionary<Type, object> m_Services = new Dictionary<Type, object>();

        /// <summary>
        /// Throws KeyNotFoundException when the service is not registered.
        /// </summary>
        public static T GetService<T>()
        {
            return (T)m_Services[typeof(T)];
        }

        internal static void AddService(Type type, object service)
        {
            m_Services[type] = service;
        }
    }

    public class ToolManager
    {
        private int m_ToolCount;

        /// <summary>
        /// Raised for each tool that LoadTools adds, with that tool as sender.
        /// </summary>
        public event EventHandler OnToolAdded;

        public void LoadTools()
        {
            Add<ICommandLineService>(new CommandLineService());
            Add<IPlatformFactoryService>(new PlatformFactoryService());
            Add<IDeviceManagerServiceCF>(new DeviceManagerService());
            Add<IAuditTrailService>(new AuditTrailService());
        }

        private void Add<T>(T tool)
        {
            ServiceContainerCF.AddService(typeof(T), tool);
            m_ToolCount++;
            Console.WriteLine("LoadTools: " + typeof(T).Name);
            if (OnToolAdded != null)
            {
                OnToolAdded(tool, EventArgs.Empty);
            }
        }

        // None of the stand-in's tools runs anything of its own, so starting and stopping them is a step that says so.
        public void Start()
        {
            Console.WriteLine("Start: " + m_ToolCount + " tools, none with anything of its own to run");
        }

        public void StopStoppable()
        {
            Console.WriteLine("StopStoppable: none of the " + m_ToolCount + " tools has anything to stop");
        }
    }

    internal class CommandLineService : ICommandLineService
    {
        public string[] Arguments { get; set; }
    }

    internal class PlatformFactoryService : IPlatformFactoryService
    {
        public T Create<T>()
        {
            return (T)(object)new NativeAPI();
        }
    }

    internal class NativeAPI : INativeAPI
    {
        public void CeSetThreadQuantum(IntPtr thread, int quantum)
        {
            GlobalsBase.NoPanel();
        }
    }

    internal class DeviceManagerService : IDeviceManagerServiceCF
    {
        private readonly object[] m_OutputDevices = { new PrinterDevice() };

        public T GetOutputDevice<T>()
        {
            return m_OutputDevices.OfType<T>().First();
        }
    }

    /// <summary>
    /// The printer: a device, with nothing behind it here.
    /// </summary>
    internal class PrinterDevice : IPrinterDevice
    {
    }

    internal class AuditTrailService : IAuditTrailService
    {
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(AuditTrailService));

        public void LogAction(string objectName, string eventName, string actionName, string target, string aliasInstance, string value)
        {
            m_Log.Info(string.Join(", ", objectName, eventName, actionName, target, aliasInstance, value));
        }
    }
}
