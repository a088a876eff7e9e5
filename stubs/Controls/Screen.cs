// Stand-in for the runtime (the Peldevio Application Framework): the WPF application, the screen
// window that the project's screens derive from, and the canvas they place their controls on.
using System.Windows;
using System.Windows.Controls;
using Peldevio.ApplicationFramework.Common.Alias.Entities;
using Peldevio.ApplicationFramework.Common.Runtime;
using Peldevio.ApplicationFramework.Controls.Script;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls
{
    public static class PeldevioApplication
    {
        public static void Initialize()
        {
            new Application { ShutdownMode = ShutdownMode.OnMainWindowClose };
        }

        /// <summary>
        /// Shows the screen as the main window that the project settings describe; returns when it closes.
        /// </summary>
        public static void Run(object screen)
        {
            ProjectSettings settings = GlobalsBase.Instance.m_ProjectSettings;
            Window window = (Window)screen;
            window.Title = settings.MainScreenTitle;
            window.WindowStartupLocation = WindowStartupLocation.Manual;
            window.Left = settings.StartupLocation.X;
            window.Top = settings.StartupLocation.Y;
            window.Width = settings.MainScreenSize.Width;
            window.Height = settings.MainScreenSize.Height;
            // ScreenBorderStyle.ThickResizeFrame: a resizable window with a thick frame.
            window.WindowStyle = WindowStyle.SingleBorderWindow;
            window.ResizeMode = ResizeMode.CanResize;
            window.Topmost = settings.Topmost;
            window.WindowState = settings.MaximizeOnStartup ? WindowState.Maximized : WindowState.Normal;
            Application.Current.Run(window);
        }
    }
}

namespace Peldevio.ApplicationFramework.Controls.Screen
{
    public class ScreenWindow : Window
    {
        public ScreenWindow()
        {
            Loaded += (sender, e) =>
            {
                CreateInstanceData();
                BindAliases();
            };
        }

        public AdapterService AdapterService { get; } = new AdapterService();

        public IScreenAdapter Adapter
        {
            get { return AdapterService.CreateAdapter<ScreenAdapter>(this); }
        }

        protected virtual AliasInstancesCF CreateInstanceData()
        {
            return new AliasInstancesCF();
        }

        protected virtual void BindAliases()
        {
        }

        /// <summary>
        /// The screens apply their texts again here on a language switch.
        /// </summary>
        protected virtual void ApplyLanguage()
        {
        }
    }

    public class ElementCanvas : Canvas
    {
    }
}
