/*
 * Code-behind for the startup screen that Globals.Main hands to the main loop. The constructor
 * sets the data context to the shared Globals instance before component setup. It then applies
 * language texts to two text elements and to the combo box entries. Protected properties wrap the
 * screen's named element fields in script adapters through AdapterService on every read. The
 * screen defines one alias instance named Default, which has no values, and it binds no aliases.
 */
namespace Peldevio.ApplicationFramework.Generated
{
    using Peldevio.ApplicationFramework.Common;
    using Peldevio.ApplicationFramework.Common.Graphics.Logic;
    using Peldevio.ApplicationFramework.Common.Index;
    using Peldevio.ApplicationFramework.Common.MultiLanguage;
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
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.CommandLine;
    using System.ComponentModel;
    using System.Resources;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    
    
    /// <summary>
    /// Represents a display window of the runtime application typically containing a user interface.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public partial class Screen1 : ScreenWindow, IComponentConnector
    {
        public Screen1()
        {
            // The data context is set before InitializeComponent, so elements built during setup
            // find Globals.Instance as their context. Main assigns that instance before any screen
            // is created.
            this.DataContext = Globals.Instance;
            InitializeComponent();
            // This reads m_Text1, m_Text2 and m_ComboBox1, so it must follow InitializeComponent,
            // which connects those elements.
            ApplyLanguageInternal();
        }
        
        /// <summary>
        /// Each read calls AdapterService.CreateAdapter on the element field, so do not assume that
        /// two reads return the same adapter object.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.TextElementAdapter Text1
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextElementAdapter>(m_Text1);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.TextElementAdapter Text2
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextElementAdapter>(m_Text2);
            }
        }
        
        /// <summary>
        /// Slider1, LinearMeter1 and CircularMeter1 all expose MeterAdapter, so scripts handle the
        /// slider through the same adapter type as the two meters.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.MeterAdapter Slider1
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.MeterAdapter>(m_Slider1);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.MeterAdapter LinearMeter1
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.MeterAdapter>(m_LinearMeter1);
            }
        }
        
        protected Peldevio.ApplicationFramework.Controls.Script.MeterAdapter CircularMeter1
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.MeterAdapter>(m_CircularMeter1);
            }
        }

        protected Peldevio.ApplicationFramework.Controls.Script.AnalogNumericAdapter AnalogNumeric1
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.AnalogNumericAdapter>(m_AnalogNumeric1);
            }
        }

        /// <summary>
        /// The symbol viewbox is exposed through the general RenderableAdapter.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.RenderableAdapter SymbolViewbox1
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.RenderableAdapter>(m_SymbolViewbox1);
            }
        }        

        /// <summary>
        /// Wraps the combo box whose Texts entries ApplyLanguageInternal fills.
        /// </summary>
        protected Peldevio.ApplicationFramework.Controls.Script.ComboBoxAdapter ComboBox1
        {
            get
            {
                return AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ComboBoxAdapter>(m_ComboBox1);
            }
        }

        /// <summary>
        /// Builds a list with capacity 1, adds the Default instance and returns it as the array
        /// inside AliasInstancesCF. Another alias set would need its own CreateInstanceData_ method
        /// added to this list.
        /// </summary>
        protected override Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstancesCF CreateInstanceData()
        {
            List<Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF> instances = new List<Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF>(1);
            instances.Add(CreateInstanceData_Default());
            return new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstancesCF() { Instances = instances.ToArray() };
        }
        
        private Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF CreateInstanceData_Default()
        {
            // Default has an empty value array, so this screen defines no alias values.
            return new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasInstanceCF() { Name = "Default", Values = new Peldevio.ApplicationFramework.Common.Alias.Entities.AliasValueCF[] { } };
        }
        
        /// <summary>
        /// Empty override, consistent with the Default instance above carrying no alias values.
        /// </summary>
        protected override void BindAliases()
        {
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        void ApplyLanguageInternal()
        {
            // Each text is looked up with a key built from the screen, element and property names,
            // and the literal beside it is passed as the second argument.
            MultiLanguageResourceManager resourceManager = new MultiLanguageResourceManager(typeof(Peldevio.ApplicationFramework.Generated.Screen1));
            m_Text1.Text = resourceManager.GetText("Screen1.Text1.Text", "panelsupply.example/co/net");
            m_Text2.Text = resourceManager.GetText("Screen1.Text2.Text", "automationmarket.example");
            // The array alternates key and text. Even positions hold the keys
            // Screen1.ComboBox1.Texts[0] to [3], and odd positions hold the texts 1/4, 1/2, 3/4
            // and 1. That gives four pairs for the combo box's Texts property.
            resourceManager.ApplyTexts(this.m_ComboBox1, "Texts", new String[] {            "Screen1.ComboBox1.Texts[0]",
            "1/4",
            "Screen1.ComboBox1.Texts[1]",
            "1/2",
            "Screen1.ComboBox1.Texts[2]",
            "3/4",
            "Screen1.ComboBox1.Texts[3]",
            "1"});
            
            // Runs after the explicit assignments and applies the window-level resources to the
            // whole screen.
            Peldevio.ApplicationFramework.Common.MultiLanguage.MultiLanguageExtension.ApplyResourcesOnWindow(this);
        }        
        #region Applying language methods
        /// <summary>
        /// Each time the framework calls this, the two texts and the combo box entries are looked
        /// up again before the base class's own handling runs.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override void ApplyLanguage()
        {
            ApplyLanguageInternal();
            base.ApplyLanguage();
        }

        #endregion // Applying language methods
    }
}
