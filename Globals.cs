/*
 * Holds the application entry point and the project-wide settings. Main resets the working folder,
 * checks whether the application may run, creates the Globals instance, loads tools and creates a
 * named mutex. The Globals constructor fills the project and system settings. Device setup, tool
 * start, creation of the project components by name, and the Screen1 main loop run only when that
 * mutex did not already exist. Tools are stopped after the loop ends, and also when the mutex was
 * already present. The static properties hand out the shared components through GetObject, the
 * screen lookup or the service container.
 */
namespace Peldevio.ApplicationFramework.Generated
{
    using Peldevio.ApplicationFramework.Common;
    using Peldevio.ApplicationFramework.Common.Graphics.Logic;
    using Peldevio.ApplicationFramework.Common.Index;
    using Peldevio.ApplicationFramework.Common.Runtime;
    using Peldevio.ApplicationFramework.Common.Service;
    using Peldevio.ApplicationFramework.Common.TypeConverters;
    using Peldevio.ApplicationFramework.Common.Utilities;
    using Peldevio.ApplicationFramework.Controls;
    using Peldevio.ApplicationFramework.Controls.AlarmService;
    using Peldevio.ApplicationFramework.Controls.Controls;
    using Peldevio.ApplicationFramework.Controls.Designer;
    using Peldevio.ApplicationFramework.Controls.Foundation;
    using Peldevio.ApplicationFramework.Controls.Graphics.Isometric;
    using Peldevio.ApplicationFramework.Controls.Graphics.Shapes;
    using Peldevio.ApplicationFramework.Controls.Script;
    using Peldevio.ApplicationFramework.Controls.Screen;
    using Peldevio.ApplicationFramework.Controls.Symbol;
    using Peldevio.ApplicationFramework.Controls.WindowsControls;
    using Peldevio.ApplicationFramework.Interfaces;
    using Peldevio.ApplicationFramework.Interop.DataSource;
    using Peldevio.ApplicationFramework.Interop.OPCClient;
    using Peldevio.ApplicationFramework.Tools.Alarm;
    using Peldevio.ApplicationFramework.Tools.Database;
    using Peldevio.ApplicationFramework.Tools.Expressions;
    using Peldevio.ApplicationFramework.Tools.LocalObjectLightAccess;
    using Peldevio.ApplicationFramework.Tools.MultiLanguage;
    using Peldevio.ApplicationFramework.Tools.OpcClient;
    using Peldevio.ApplicationFramework.Tools.ProjectConfiguration;
    using Peldevio.ApplicationFramework.Tools.Report;
    using Peldevio.ApplicationFramework.Tools.Symbol;
    using Peldevio.ApplicationFramework.Tools.Tag;
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.CommandLine;
    using System.Linq;
    using System.Resources;
    using System.Windows.Controls;
    using System.Windows.Media;
    
    
    /// <summary>
    /// Globals class is the main class of the application.
    /// Screen, tag, alarm handlers and other project settings are controlled here.
    /// </summary>
    public class Globals : Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase
    {
        
        /// <summary>
        /// Initializes the Globals class.
        /// </summary>
        static Globals()
        {
            // The static constructor runs once, before any Globals member is used. The provider is
            // registered against typeof(object), so TypeDescriptor lookups for every derived type
            // also go through it.
            System.ComponentModel.TypeDescriptor.AddProvider(new Peldevio.ApplicationFramework.Common.TypeConverters.WPFToCFTypeDescriptionProvider(typeof(object)), typeof(object));
        }
        
        /// <summary>
        /// Initializes project settings.
        /// </summary>
        public Globals()
        {
            // Writes into the inherited m_ProjectSettings and m_SystemSettings fields. Main
            // creates this instance before tools load, so these values are set before the
            // Instance.Set... calls that follow.
            m_ProjectSettings.MainScreenTitle = "Alarm";
            m_ProjectSettings.Topmost = false;
            m_ProjectSettings.StartupLocation = new System.Drawing.Point(0, 0);
            m_ProjectSettings.MaximizeOnStartup = false;
            m_ProjectSettings.MainScreenSize = new System.Drawing.Size(800, 600);
            m_ProjectSettings.BorderStyle = Peldevio.ApplicationFramework.Interfaces.ScreenBorderStyle.ThickResizeFrame;
            m_ProjectSettings.InputDelay = 2000;
            m_ProjectSettings.IsOnScreenKeyboardEnabled = true;
            m_ProjectSettings.KeyboardLayoutName = "US";
            m_ProjectSettings.TerminalGroup = Peldevio.ApplicationFramework.Interfaces.TerminalGroup.A;
            m_SystemSettings.AutomaticallyTurnOfBacklight = false;
            m_SystemSettings.BacklightTimeout = 900.0;
            m_SystemSettings.KeepBacklightOnIfNotifierWindowIsVisible = false;
            // Starts with an empty dictionary, so no COM port has a mode entry unless one is added
            // later.
            m_SystemSettings.ComPortModes = new System.Collections.Generic.Dictionary<Peldevio.ApplicationFramework.Interfaces.ComPort, Peldevio.ApplicationFramework.Interfaces.PortMode>();
            m_SystemSettings.KeyBeep = true;
            m_SystemSettings.TimeZoneDisplayName = "";
            m_SystemSettings.RegionLCID = 0;
            m_SystemSettings.AdjustForDaylightSaving = true;
            m_SystemSettings.FtpServerEnabled = false;
            m_SystemSettings.FtpServerAllowAnonymous = false;
            m_SystemSettings.FtpServerDefaultDir = "";
            m_SystemSettings.NTLMUser = "";
            m_SystemSettings.NTLMPassword = "";
            m_SystemSettings.VncServerEnabled = false;
            // 5900 and 5800 are the customary ports for VNC and for VNC over HTTP.
            m_SystemSettings.VncTcpPort = 5900;
            m_SystemSettings.VncHttpTcpPort = 5800;
            m_SystemSettings.VncViewOnlyPassword = "";
            m_SystemSettings.VncFullAccessPassword = "";
            m_SystemSettings.IsKeyPanel = false;
            m_SystemSettings.AlarmButtonShowScreenTarget = "";
            m_SystemSettings.ScreenRotationAngle = 0;
            m_SystemSettings.BeShellMenuPassword = "";
            // The Guid string constructor throws FormatException on a malformed string, so an edit
            // to this literal surfaces as a failure while Globals is being constructed.
            m_SystemSettings.ProjectGuid = new System.Guid("0ff23ba8-104a-4ac7-9a98-e3d0f611c1e9");
        }
        
        /// <summary>
        /// Resolves the device manager service on every read instead of caching it, then asks it
        /// for the printer output device.
        /// </summary>
        public static Peldevio.ApplicationFramework.Interfaces.IPrinterDevice Printer1
        {
            get
            {
                Peldevio.ApplicationFramework.Interfaces.IDeviceManagerServiceCF outputService = Peldevio.ApplicationFramework.Common.Service.ServiceContainerCF.GetService<Peldevio.ApplicationFramework.Interfaces.IDeviceManagerServiceCF>();
                return outputService.GetOutputDevice<Peldevio.ApplicationFramework.Interfaces.IPrinterDevice>();
            }
        }
        
        /// <summary>
        /// Returns the adapter of the Screen1 screen object. Main reads it after InitAndRun and
        /// passes its AdaptedObject to the application's Run method as the startup screen.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static Peldevio.ApplicationFramework.Interfaces.IScreenAdapter Screen1
        {
            get
            {
                return GetScreenObject<Screen1>().Adapter;
            }
        }
        
        /// <summary>
        /// This property and the ones below all delegate to GetObject with their own type. The same
        /// type names appear in the Instanciate list in Main.
        /// </summary>
        public static Security Security
        {
            get
            {
                return GetObject<Security>();
            }
        }
        
        public static ProjectConfiguration ProjectConfiguration
        {
            get
            {
                return GetObject<ProjectConfiguration>();
            }
        }
        
        /// <summary>
        /// Gets the expressions collection.
        /// </summary>
        public static Expressions Expressions
        {
            get
            {
                return GetObject<Expressions>();
            }
        }
        
        public static Tags Tags
        {
            get
            {
                return GetObject<Tags>();
            }
        }
        
        public static AlarmServer AlarmServer
        {
            get
            {
                return GetObject<AlarmServer>();
            }
        }
        
        public static MultipleLanguages MultipleLanguages
        {
            get
            {
                return GetObject<MultipleLanguages>();
            }
        }
        
        /// <summary>
        /// Main calls this first, so relative paths used later in startup resolve against the
        /// executable's folder rather than whatever folder the host left as current.
        /// </summary>
        private static void SetWorkingFolder()
        {
            // for some reason the hosting process changes the working folder after starting the CE-app
            // -> set it back to the exe path
            System.Environment.CurrentDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
        }
        
        /// <summary>
        /// Log4net log object.
        /// </summary>
        private static readonly log4net.ILog m_Log = log4net.LogManager.GetLogger(typeof(Globals));
        
        /// <summary>
        /// Stays null until Main assigns it at the start of the try block. That assignment happens
        /// before LoadTools, so it is already set if OnToolAdded fires during that call.
        /// </summary>
        private static string[] m_Arguments;
        
        [System.STAThreadAttribute()]
        private static void Main(string[] args)
        {
            SetWorkingFolder();
            // When the check fails, Main returns before the instance, tools or mutex exist, so
            // there is nothing to stop.
            if ((CheckIfApplicationCanRun() == false))
            {
                return;
            }
            UserStartupMessage.SendUserStartupMessageToBeijerShell("Loading Files");
            // The stopwatch message is sent only when not silent. The timestamp on the next line
            // is set either way.
            if ((StopWatchCF.Silent == false))
            {
                StopWatchCF.Send("Starting Project");
            }
            StopWatchCF.SetTimeStamp("***** Project Startup Time *****");
            // Polls once a second while the flag is true. Startup does not go further until it
            // turns false.
            while ((ProcessExplorer.WaitForAttachDebugger == true))
            {
                // wait for debugger
                System.Threading.Thread.Sleep(1000);
            }
            // This flag is set before the Instance is assigned and before any tool loads.
            Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.IsCompiledForCE = false;
            // Instance must exist before tools load, because the later calls go through it.
            Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.Instance = new Globals();
            try
            {
                m_Arguments = args;
                // The handler is attached before LoadTools so it sees each tool that call adds.
                m_ToolManager.OnToolAdded += new System.EventHandler(OnToolAdded);
                m_ToolManager.LoadTools();
                SetRenderingMode();
                Peldevio.ApplicationFramework.Interfaces.INativeAPI nativeApi = GetService<Peldevio.ApplicationFramework.Interfaces.IPlatformFactoryService>().Create<Peldevio.ApplicationFramework.Interfaces.INativeAPI>();
                // The check below reads the last Win32 error straight after CreateMutex, so no
                // other native call may go between them. Code 183 is ERROR_ALREADY_EXISTS, which
                // takes the branch that skips the whole run and goes straight to stopping tools.
                CreateMutex(nativeApi);
                // mutex is already running -> we must not start the application again
                if ((System.Runtime.InteropServices.Marshal.GetLastWin32Error() != 183))
                {
                    // These device settings are applied on the instance created above, in this
                    // order. They run before drivers register, before the tools start and before
                    // any project component is created.
                    Instance.SetBeShellMenuPassword();
                    Instance.SetScreenOrientation();
                    Instance.SetSerialPortMode();
                    Instance.SetKeyBeep();
                    Instance.ConfigureFtpServer();
                    Instance.StartVncServerCe();
                    // we want to ensure that we get enough CPU time in the application
                    nativeApi.CeSetThreadQuantum(new System.IntPtr(65), 25);
                    InterpreterArguments(args);
                    ExecutablePath = typeof(Globals).Module.FullyQualifiedName;
                    RegisterDrivers();
                    PeldevioApplication.Initialize();
                    // Start all the registered tools
                    m_ToolManager.Start();

                    // Creates the project components by name. Each name matches a component class
                    // in this namespace, such as AlarmServer and Database.
                    Instanciate(new String[] {"Security", "Tags", "MultipleLanguages", "AlarmServer", "Expressions", "Database", "ProjectConfiguration", "ProjectImages"});
                    // Each name would be resolved to a type in this namespace in the executing
                    // assembly. Because throwOnError is true, a misspelt name throws
                    // TypeLoadException at startup. The list is empty, so the result is an empty
                    // array.
                    PreloadScreens = new String[] {
                            }.Select(item => Type.GetType("Peldevio.ApplicationFramework.Generated" + "." + item + "," + System.Reflection.Assembly.GetExecutingAssembly().FullName, true)).ToArray();
                    InitAndRun();
                    // The main loop. The startup screen is passed to the run method.
                    PeldevioApplication.Run(Globals.Screen1.AdaptedObject);
                    // Reached only after Run returns, that is, once the main loop has ended.
                    CloseRunningOnScreenKeyboard();
                    CloseRunningVncserverCe();
                }
                // The application has terminated. Stop running tools.
                m_ToolManager.StopStoppable();
                // Runs on both the normal path and the mutex-exists path. An exception leaving the
                // try block skips it.
                Stop();
            }
            catch (ControledRequestForShutdownException ex)
            {
                // A controlled shutdown request shows its message and ends Main without the
                // StopStoppable and Stop calls.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                // Any other exception gets a crash report and is handled, and
                // m_ShowUnhandledException is cleared. The bare throw then rethrows it with its
                // original stack trace.
                GenerateCrashReport(ex);
                ManageUnhandledException(ex, true);
                m_ShowUnhandledException = false;
                throw;
            }
        }
        
        /// <summary>
        /// Called for each added tool. Only a sender that implements ICommandLineService triggers
        /// the assignment, and the arguments go to whatever instance the service container returns,
        /// not to the sender itself.
        /// </summary>
        private static void OnToolAdded(object sender, EventArgs e)
        {
            if ((sender is ICommandLineService))
            {
                ServiceContainerCF.GetService<ICommandLineService>().Arguments = m_Arguments;
            }
        }
    }
}
