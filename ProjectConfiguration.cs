/*
 * Supplies the application's interface styling. On construction it writes fixed brushes, colours,
 * fonts, a list item height and a message box delay into the inherited UISettings. It then
 * connects data bindings and runs the language step. Globals.Main creates it by name, and the
 * static Globals.ProjectConfiguration property returns it.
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
    using System.CommandLine;
    using System.Resources;
    using System.Windows.Controls;
    using System.Windows.Media;
    
    
    /// <summary>
    /// Represents a class that supplies the application with project settings data.
    /// </summary>
    public class ProjectConfiguration : Peldevio.ApplicationFramework.Tools.ProjectConfiguration.ProjectConfiguration
    {
        
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ProjectConfiguration() : 
                base()
        {
            // The UISettings values are assigned here, before the language step, so that step sees
            // them already in place.
            InitializeComponent();
            ApplyLanguageInternal();
        }
        
        #region Component Designer generated code
        /// <summary>
        /// Background runs top-down from grey (187,187,187) to white, and ControlBackground runs
        /// from black to dark grey (76,76,76). TimeSpan.Parse reads "00:00:20" as
        /// hours:minutes:seconds, giving a 20-second MessageBoxDelay. Font keeps FontSettings
        /// defaults, while TitleFont overrides only SizePixels, to 22.
        /// </summary>
        private void InitializeComponent()
        {
            #region object creation
            #endregion
            #region call begin init
            #endregion
            #region Attributes Assignments
            base.UISettings.Background = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.FromArgb(187, 187, 187), System.Drawing.Color.White, Peldevio.ApplicationFramework.Interfaces.FillDirection.TopDown);
            base.UISettings.ControlBackground = new Peldevio.ApplicationFramework.Common.Graphics.Logic.BrushCF(System.Drawing.Color.Black, System.Drawing.Color.FromArgb(76, 76, 76), Peldevio.ApplicationFramework.Interfaces.FillDirection.TopDown);
            base.UISettings.ControlForeground = System.Drawing.Color.White;
            base.UISettings.Font = new Peldevio.ApplicationFramework.Tools.ProjectConfiguration.FontSettings();
            base.UISettings.Foreground = System.Drawing.Color.Black;
            base.UISettings.ListItemHeight = 35;
            base.UISettings.MessageBoxDelay = System.TimeSpan.Parse("00:00:20");
            base.UISettings.TitleFont = new Peldevio.ApplicationFramework.Tools.ProjectConfiguration.FontSettings { SizePixels = 22 };
            #endregion
            
            #region call end init
            #endregion
            
            #region call child InitializeComponent
            #endregion
            ConnectDataBindings();
        }
        /// <summary>
        /// Adds no cleanup and forwards the disposing flag to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region ConnectDataBindings
        /// <summary>
        /// Forwards to the base. It runs only after every UISettings assignment in
        /// InitializeComponent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
            base.ConnectDataBindings();
        }
        #endregion //ConnectDataBindings
        private void InitializeObjectCreations()
        {
        }
        private void InitializeBeginInits()
        {
        }
        private void InitializeEndInits()
        {
        }
        /// <summary>
        /// Creates a resource manager keyed on ProjectConfiguration. It runs at construction and on
        /// each ApplyLanguage call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void ApplyLanguageInternal()
        {
            MultiLanguageResourceManager resourceManager = new MultiLanguageResourceManager(typeof(Peldevio.ApplicationFramework.Generated.ProjectConfiguration));
        }        
        #endregion
        #region Applying language methods
        /// <summary>
        /// Repeats the local language step before the base class's handling.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            ApplyLanguageInternal();
            base.ApplyLanguage();
        }

        #endregion // Applying language methods

    }
}
