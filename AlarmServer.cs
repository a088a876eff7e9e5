/*
 * Configures the project's alarm server component. The constructor fills the inherited
 * DatabaseEvent record with a blank starting state and names its table, then connects data
 * bindings, and finally runs the language step. ApplyLanguage repeats that local language step
 * before handing over to the base class, so the same routine serves both construction and any
 * later call.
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
    
    
    /// <summary>
    /// Alarm server. Forwards alarm informations to a database.
    /// </summary>
    public class AlarmServer : Peldevio.ApplicationFramework.Tools.Alarm.AlarmServer
    {
        public AlarmServer() : 
                base()
        {
            // InitializeComponent dereferences DatabaseEvent directly, so the base constructor,
            // which has already run here, must leave that member non-null; the language step
            // follows once the properties are set.
            InitializeComponent();
            ApplyLanguageInternal();
        }
        
        #region Component Designer generated code
        /// <summary>
        /// Every DatabaseEvent timestamp is set to null, texts to empty strings, Count to 0 and
        /// State to Normal, and TableName to "AlarmServer". ConnectDataBindings is called last,
        /// after all these values are assigned.
        /// </summary>
        private void InitializeComponent()
        {
            #region object creation
            #endregion
            
            #region call begin init
            #endregion
            #region Attributes Assignments
            this.DatabaseEvent.AcknowledgeTime = default(Nullable<System.DateTime>);
            this.DatabaseEvent.ActiveTime = default(Nullable<System.DateTime>);
            this.DatabaseEvent.AlarmGroupName = "";
            this.DatabaseEvent.AlarmGroupText = "";
            this.DatabaseEvent.Count = 0;
            this.DatabaseEvent.DisplayText = "";
            this.DatabaseEvent.InActiveTime = default(Nullable<System.DateTime>);
            this.DatabaseEvent.NormalTime = default(Nullable<System.DateTime>);
            this.DatabaseEvent.State = Peldevio.ApplicationFramework.Interfaces.AlarmState.Normal;
            this.DatabaseEvent.TableName = "AlarmServer";
            #endregion
            
            #region call child InitializeComponent
            #endregion
            ConnectDataBindings();
        }
        /// <summary>
        /// Adds no cleanup of its own and passes the disposing flag unchanged to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region ConnectDataBindings
        /// <summary>
        /// Only forwards to the base implementation. The attribute hides it from editor completion
        /// lists, but it stays public, and InitializeComponent calls it as its final step.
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
        /// Creates a MultiLanguageResourceManager keyed on this type. This is the same lookup
        /// pattern Screen1 uses to fetch its texts. It is called from the constructor and again
        /// from ApplyLanguage.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void ApplyLanguageInternal()
        {
            MultiLanguageResourceManager resourceManager = new MultiLanguageResourceManager(typeof(Peldevio.ApplicationFramework.Generated.AlarmServer));
        }        
        #endregion
        #region Applying language methods
        /// <summary>
        /// Runs the local language step first and the base class's handling second, so the base
        /// always acts after this component's own step.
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
