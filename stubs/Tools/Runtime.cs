// Stand-in for the runtime (the Peldevio Application Framework): GlobalsBase, the base of the
// project's Globals, which runs its startup, creates its components and screens and stops them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Common.Service;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Tools.OpcClient;

namespace Peldevio.ApplicationFramework.Common.Runtime
{
    public class GlobalsBase
    {
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(GlobalsBase));
        private static readonly List<object> m_Objects = new List<object>();
        private static readonly Dictionary<Type, object> m_Screens = new Dictionary<Type, object>();
        private static Mutex m_Mutex;

        protected static ToolManager m_ToolManager = new ToolManager();
        protected static bool m_ShowUnhandledException = true;
        protected internal ProjectSettings m_ProjectSettings = new ProjectSettings();
        protected SystemSettings m_SystemSettings = new SystemSettings();

        static GlobalsBase()
        {
            // The runtime's log is a file in the working folder.
            if (!LogManager.GetRepository().Configured)
            {
                FileAppender appender = new FileAppender { File = "Runtime.log", Layout = new PatternLayout("%date %-5level %logger - %message%newline") };
                appender.ActivateOptions();
                BasicConfigurator.Configure(appender);
            }
            AppDomain.CurrentDomain.UnhandledException += (sender, e) =>
            {
                if (m_ShowUnhandledException)
                {
                    ManageUnhandledException((Exception)e.ExceptionObject, e.IsTerminating);
                }
            };
        }

        public static GlobalsBase Instance { get; set; }

        public static bool IsCompiledForCE { get; set; }

        public static string ExecutablePath { get; set; }

        public static Type[] PreloadScreens { get; set; }

        public static IAuditTrailService AuditTrailService
        {
            get { return GetService<IAuditTrailService>(); }
        }

        /// <summary>
        /// The project's background, ProjectConfiguration's UISettings.Background, as a WPF brush.
        /// </summary>
        public System.Windows.Media.Brush DesignBackgroundBrush
        {
            get
            {
                BrushCF background = GetObject<Tools.ProjectConfiguration.ProjectConfiguration>().UISettings.Background;
                // FillDirection.TopDown: the gradient runs at 90 degrees.
                return new System.Windows.Media.LinearGradientBrush(ToMediaColor(background.StartColor), ToMediaColor(background.EndColor), 90.0);
            }
        }

        private static System.Windows.Media.Color ToMediaColor(System.Drawing.Color color)
        {
            return System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        public static T GetService<T>()
        {
            return ServiceContainerCF.GetService<T>();
        }

        /// <summary>
        /// The stand-in runtime puts no condition of its own on running.
        /// </summary>
        public static bool CheckIfApplicationCanRun()
        {
            return true;
        }

        public static void InterpreterArguments(string[] args)
        {
            Console.WriteLine("InterpreterArguments: " + string.Join(" ", args) + " (the stand-in runtime has no switches of its own)");
        }

        /// <summary>
        /// Takes the project's named mutex; a second instance finds it held.
        /// </summary>
        public static void CreateMutex(INativeAPI nativeAPI)
        {
            string name = Instance.m_SystemSettings.ProjectGuid.ToString();
            Console.WriteLine("CreateMutex: " + name);
            bool createdNew;
            m_Mutex = new Mutex(true, name, out createdNew);
        }

        public static void RegisterDrivers()
        {
            DataSourceContainer.Drivers[DeltaDvpDriver.Name] = new DeltaDvpDriver();
            Console.WriteLine("RegisterDrivers: " + DeltaDvpDriver.Name);
        }

        /// <summary>
        /// Creates the generated class of each name, in the order given, from Globals' own assembly and namespace.
        /// </summary>
        public static void Instanciate(string[] names)
        {
            Type globals = Instance.GetType();
            foreach (string name in names)
            {
                m_Objects.Add(Activator.CreateInstance(globals.Assembly.GetType(globals.Namespace + "." + name, true)));
            }
        }

        public static T GetObject<T>()
        {
            return m_Objects.OfType<T>().FirstOrDefault();
        }

        public static T GetScreenObject<T>()
        {
            return (T)GetScreenObject(typeof(T));
        }

        private static object GetScreenObject(Type type)
        {
            object screen;
            if (!m_Screens.TryGetValue(type, out screen))
            {
                m_Screens[type] = screen = Activator.CreateInstance(type);
            }
            return screen;
        }

        public static void InitAndRun()
        {
            foreach (Type screen in PreloadScreens)
            {
                GetScreenObject(screen);
            }
        }

        /// <summary>
        /// Ends what the runtime started: the components, with their polling, and the mutex.
        /// </summary>
        public static void Stop()
        {
            foreach (IDisposable created in m_Objects.OfType<IDisposable>())
            {
                created.Dispose();
            }
            m_Objects.Clear();
            if (m_Mutex != null)
            {
                m_Mutex.Close();
            }
            Console.WriteLine("Stop: the runtime has stopped");
        }

        public static void GenerateCrashReport(Exception exception)
        {
            string report = Path.GetFullPath("CrashReport.txt");
            File.WriteAllText(report, DateTime.Now + Environment.NewLine + exception + Environment.NewLine);
            Console.WriteLine("GenerateCrashReport: " + report);
        }

        public static void ManageUnhandledException(Exception exception, bool isTerminating)
        {
            m_Log.Fatal("Unhandled exception", exception);
            Console.Error.WriteLine(exception);
        }

        // The panel's operating-system steps: there is no panel on this machine.
        public static void SetRenderingMode() { NoPanel(); }

        public void SetBeShellMenuPassword() { NoPanel(); }

        public void SetScreenOrientation() { NoPanel(); }

        public void SetSerialPortMode() { NoPanel(); }

        public void SetKeyBeep() { NoPanel(); }

        public void ConfigureFtpServer() { NoPanel(); }

        public void StartVncServerCe() { NoPanel(); }

        public static void CloseRunningOnScreenKeyboard() { NoPanel(); }

        public static void CloseRunningVncserverCe() { NoPanel(); }

        internal static void NoPanel([CallerMemberName] string step = null)
        {
            Console.WriteLine(step + ": no panel on this machine, nothing to do");
        }
    }

    /// <summary>
    /// A shutdown that the runtime asks for: the start ends with its message.
    /// </summary>
    public class ControledRequestForShutdownException : Exception
    {
    }

    public class ProjectSettings
    {
        public string MainScreenTitle { get; set; }
        public bool Topmost { get; set; }
        public System.Drawing.Point StartupLocation { get; set; }
        public bool MaximizeOnStartup { get; set; }
        public System.Drawing.Size MainScreenSize { get; set; }
        public ScreenBorderStyle BorderStyle { get; set; }
        public int InputDelay { get; set; }
        public bool IsOnScreenKeyboardEnabled { get; set; }
        public string KeyboardLayoutName { get; set; }
        public TerminalGroup TerminalGroup { get; set; }
    }

    public class SystemSettings
    {
        public bool AutomaticallyTurnOfBacklight { get; set; }
        public double BacklightTimeout { get; set; }
        public bool KeepBacklightOnIfNotifierWindowIsVisible { get; set; }
        public Dictionary<ComPort, PortMode> ComPortModes { get; set; }
        public bool KeyBeep { get; set; }
        public string TimeZoneDisplayName { get; set; }
        public int RegionLCID { get; set; }
        public bool AdjustForDaylightSaving { get; set; }
        public bool FtpServerEnabled { get; set; }
        public bool FtpServerAllowAnonymous { get; set; }
        public string FtpServerDefaultDir { get; set; }
        public string NTLMUser { get; set; }
        public string NTLMPassword { get; set; }
        public bool VncServerEnabled { get; set; }
        public int VncTcpPort { get; set; }
        public int VncHttpTcpPort { get; set; }
        public string VncViewOnlyPassword { get; set; }
        public string VncFullAccessPassword { get; set; }
        public bool IsKeyPanel { get; set; }
        public string AlarmButtonShowScreenTarget { get; set; }
        public int ScreenRotationAngle { get; set; }
        public string BeShellMenuPassword { get; set; }
        public Guid ProjectGuid { get; set; }
    }
}
