/*
 * Configures the project's database component. Its one setting is the database file location, an
 * absolute path. The constructor assigns the path and connects data bindings, then runs the
 * language step. ApplyLanguage repeats that step before deferring to the base class.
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
    /// Database component for SQL Compact Edition.
    /// </summary>
    public class Database : Peldevio.ApplicationFramework.Tools.Database.Database
    {
        public Database() : 
                base()
        {
            // InitializeComponent must finish first so the file name is set before the language
            // step and before any later use of the component.
            InitializeComponent();
            ApplyLanguageInternal();
        }
        
        #region Component Designer generated code
        /// <summary>
        /// DatabaseFileName is an absolute path. Its location therefore does not depend on the
        /// working folder that Globals.SetWorkingFolder resets at startup. Data bindings connect
        /// after the path is assigned.
        /// </summary>
        private void InitializeComponent()
        {
            #region object creation
            #endregion
            #region call begin init
            #endregion
            #region Attributes Assignments
            this.DatabaseFileName = "C:\\Users\\Operator\\Documents\\iX Developer 2 Projects\\Alarm\\Database.sdf";
            #endregion
            
            #region call end init
            #endregion
            
            #region call child InitializeComponent
            #endregion
            ConnectDataBindings();
        }
        /// <summary>
        /// Adds no cleanup of its own; the disposing flag goes straight to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region ConnectDataBindings
        /// <summary>
        /// Only forwards to the base. It is reached from the end of InitializeComponent.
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
        /// Creates a resource manager keyed on Database. It is called from the constructor and from
        /// ApplyLanguage.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void ApplyLanguageInternal()
        {
            MultiLanguageResourceManager resourceManager = new MultiLanguageResourceManager(typeof(Peldevio.ApplicationFramework.Generated.Database));
        }        
        #endregion
        #region Applying language methods
        /// <summary>
        /// Runs the local language step, then the base handling, in that order.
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
