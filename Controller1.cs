/*
 * Defines a data source container holding one controller data item. The constructor creates the
 * item and opens ISupportInitialize on the container and then on the item. While both are open it
 * registers the item and assigns the connection strings, then closes them in reverse order. After
 * that it connects data bindings and runs the language step. This nesting depends on the call
 * order inside InitializeComponent.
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
    /// Datasource container holds all items connected to an opc.
    /// </summary>
    public class Controller1 : Peldevio.ApplicationFramework.Tools.OpcClient.DataSourceContainer
    {
        /// <summary>
        /// Null until InitializeObjectCreations assigns it. All later initialization steps use this
        /// field, so object creation must come first.
        /// </summary>
        private Peldevio.ApplicationFramework.Tools.OpcClient.DataItem DataItem1;
        
        public Controller1() : 
                base()
        {
            InitializeComponent();
            ApplyLanguageInternal();
        }
        
        #region Component Designer generated code
        /// <summary>
        /// The order is create, BeginInit, set properties, EndInit, bind. If InitializeBeginInits
        /// ran before InitializeObjectCreations, BeginInit would be called through a null DataItem1
        /// and throw.
        /// </summary>
        private void InitializeComponent()
        {
            #region object creation
            InitializeObjectCreations();
            #endregion
            #region call begin init
            InitializeBeginInits();
            #endregion
            InitializeObjects();
            
            #region call end init
            InitializeEndInits();
            #endregion
            
            #region call child InitializeComponent
            #endregion
            ConnectDataBindings();
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region ConnectDataBindings
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void ConnectDataBindings()
        {
            base.ConnectDataBindings();
        }
        #endregion //ConnectDataBindings
        private void InitializeObjectCreations()
        {
            // Creates the item named "DataItem1" at address "D6" with the REAL data type. The
            // remaining numeric and boolean literals are passed positionally, so their meaning is
            // set by the DataItem constructor's parameter order.
            this.DataItem1 = new Peldevio.ApplicationFramework.Tools.OpcClient.DataItem("DataItem1", "D6", Peldevio.ApplicationFramework.Interop.DataSource.BEDATATYPE.REAL, 1, 0, 1, 0, false);
        }
        /// <summary>
        /// Opens initialization on the container before the item. InitializeEndInits closes them in
        /// the opposite order, item first, so the item's initialization sits inside the
        /// container's.
        /// </summary>
        private void InitializeBeginInits()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataItem1)).BeginInit();
        }
        private void InitializeEndInits()
        {
            ((System.ComponentModel.ISupportInitialize)(this.DataItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        /// <summary>
        /// Runs between BeginInit and EndInit, so the item is registered and the connection strings
        /// are in place before either object finishes initializing.
        /// </summary>
        private void InitializeObjects()
        {
            // Adding the item to DataItems here is what ties it to this container; creating the
            // field alone does not do so.
            this.DataItems.Add(this.DataItem1);
            this.Driver = "Delta_DVP_Pre2.Delta_DVP_Pre2.1";
            this.Node = "";
            this.Servername = "Beijer.InprocessPeldevio.1";
            this.TargetInfoString = "iXDeveloper;WinXP;Beijer;PC;PC;";
            this.Url = "";
        }
        /// <summary>
        /// Creates a resource manager keyed on Controller1. It runs at construction and again
        /// whenever ApplyLanguage is called.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void ApplyLanguageInternal()
        {
            MultiLanguageResourceManager resourceManager = new MultiLanguageResourceManager(typeof(Peldevio.ApplicationFramework.Generated.Controller1));
        }        
        #endregion
        #region Applying language methods
        /// <summary>
        /// Repeats the local language step before the base class's own handling.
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
