/*
 * Declares the project's expression manager. Its initialization only connects data bindings and
 * then runs the language step. Globals.Main lists "Expressions" among the names it creates, and
 * the static Globals.Expressions property returns the instance through GetObject.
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
    /// Holds a list of Peldevio expressions.
    /// </summary>
    public class Expressions : Peldevio.ApplicationFramework.Tools.Expressions.ExpressionManager
    {
        public Expressions() : 
                base()
        {
            // Initialization comes before the language step. Neither step sets any
            // expression-related property here, so everything else comes from the base class.
            InitializeComponent();
            ApplyLanguageInternal();
        }
        
        #region Component Designer generated code
        /// <summary>
        /// The creation, begin-init and end-init regions contain no statements. The only work done
        /// is the ConnectDataBindings call at the end.
        /// </summary>
        private void InitializeComponent()
        {
            #region object creation
            #endregion
            #region call begin init
            #endregion
            
            #region call end init
            #endregion
            
            #region call child InitializeComponent
            #endregion
            ConnectDataBindings();
        }
        /// <summary>
        /// Passes the disposing flag to the base class without releasing anything itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region ConnectDataBindings
        /// <summary>
        /// Forwards to the base. The attribute hides it from editor completion lists, but
        /// InitializeComponent still calls it.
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
        /// Creates a resource manager keyed on Expressions. It runs at construction and on every
        /// ApplyLanguage call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void ApplyLanguageInternal()
        {
            MultiLanguageResourceManager resourceManager = new MultiLanguageResourceManager(typeof(Peldevio.ApplicationFramework.Generated.Expressions));
        }        
        #endregion
        #region Applying language methods
        /// <summary>
        /// Repeats the local language step ahead of the base class's language handling.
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
