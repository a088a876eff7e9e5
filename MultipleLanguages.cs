/*
 * Declares the component that provides language and font switching. Its construction brackets an
 * empty property section with ISupportInitialize BeginInit and EndInit on itself, then connects
 * data bindings and runs the language step. Globals.Main creates it by name, and the static
 * Globals.MultipleLanguages property returns it.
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
    using System.CommandLine;
    using System.Resources;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// Provides language and font switchers in runtime.
    /// </summary>
    public class MultipleLanguages : Peldevio.ApplicationFramework.Tools.MultiLanguage.MultiLanguageServer
    {
        public MultipleLanguages() : 
                base()
        {
            // Initialization, including the BeginInit/EndInit pair, completes before the language
            // step runs.
            InitializeComponent();
            ApplyLanguageInternal();
        }
        
        #region Component Designer generated code
        /// <summary>
        /// BeginInit and EndInit are called back to back with no property assignments between them.
        /// ConnectDataBindings runs after initialization has been closed.
        /// </summary>
        private void InitializeComponent()
        {
            #region object creation
            #endregion
            #region call begin init
            InitializeBeginInits();
            #endregion
            
            #region call end init
            InitializeEndInits();
            #endregion
            
            #region call child InitializeComponent
            #endregion
            ConnectDataBindings();
        }
        /// <summary>
        /// Releases nothing itself and passes the disposing flag on to the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region ConnectDataBindings
        /// <summary>
        /// Forwards to the base. It is called at the end of InitializeComponent, after EndInit.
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
        /// <summary>
        /// Opens initialization on this component. InitializeEndInits must close it, and
        /// InitializeComponent calls the two in that order.
        /// </summary>
        private void InitializeBeginInits()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        }
        /// <summary>
        /// Closes the initialization opened in InitializeBeginInits. Calling it without the
        /// matching BeginInit would break the pairing.
        /// </summary>
        private void InitializeEndInits()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        /// <summary>
        /// Creates a resource manager keyed on MultipleLanguages. It is called at construction and
        /// from ApplyLanguage.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void ApplyLanguageInternal()
        {
            MultiLanguageResourceManager resourceManager = new MultiLanguageResourceManager(typeof(Peldevio.ApplicationFramework.Generated.MultipleLanguages));
        }        
        #endregion
        #region Applying language methods
        /// <summary>
        /// Runs the local language step before the base language server's own handling.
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
