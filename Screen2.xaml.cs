using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Peldevio.ApplicationFramework.Attributes;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;
using Peldevio.ApplicationFramework.Controls.Controls;
using Peldevio.ApplicationFramework.Common.Geometry;
using Peldevio.ApplicationFramework.Common.Alias.Entities;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using __Math = System.Math;

namespace Peldevio.ApplicationFramework.Generated
{
	/// <summary>
	/// Interaction logic for Screen2.xaml
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public partial class Screen2 : Peldevio.ApplicationFramework.Controls.Screen.ScreenWindow
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Screen2() {
			// DataContext is set before InitializeComponent so bindings declared in the XAML, such
			// as the rectangle's OneTime DesignBackgroundBrush fill, resolve against the globals
			// instance when first evaluated.
			this.DataContext = Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.Instance;
			this.InitializeComponent();
			
			// Must run after InitializeComponent, because it writes to m_Text1, which exists only
			// once the XAML has loaded.
			ApplyLanguageInternal();
			this.m_Rectangle1.MouseDown += new MouseButtonEventHandler(this.m_Rectangle1_Action_MouseDown);
					}
		
		/// <summary>
		/// Returns the DesignerScript instance bound to Text1
		/// </summary>
		protected Peldevio.ApplicationFramework.Controls.Script.TextElementAdapter Text1 { 
			get { 
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.TextElementAdapter>(this.m_Text1);
			}
		}

		/// <summary>
		/// Returns the DesignerScript instance bound to Rectangle1
		/// </summary>
		protected Peldevio.ApplicationFramework.Controls.Script.ShapeElementAdapter Rectangle1 { 
			get { 
				return this.AdapterService.CreateAdapter<Peldevio.ApplicationFramework.Controls.Script.ShapeElementAdapter>(this.m_Rectangle1);
			}
		}

		#region Alias Bindings
		/// <summary>
		/// Initialize the alias values
		/// </summary>
		protected override AliasInstancesCF CreateInstanceData()
		{
			List<AliasInstanceCF> aliasInstances = new List<AliasInstanceCF>(1);
			aliasInstances.Add(this.CreateInstanceData_Default());

			return new AliasInstancesCF { Instances = aliasInstances.ToArray() };
		}

		private AliasInstanceCF CreateInstanceData_Default()
		{
			return new AliasInstanceCF{
				Name="Default",
				Values = new AliasValueCF[0],
			};
		}

		/// <summary>
		/// Bind objects in the screen with data item boundaries
		/// </summary>
		protected override void BindAliases()
		{
		}

		#endregion

		#region Multi-Language Support
		
		/// <summary>
		/// Initializer for multi-language support
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		private void ApplyLanguageInternal()
		{
			MultiLanguageResourceManager resourceManager = new MultiLanguageResourceManager(typeof(Screen2));

			// The literal is the fallback used when the resource manager has no entry for this key
			// in the active language.
			m_Text1.Text = resourceManager.GetText("Screen2.Text1.Text", @"محصول 1");
			
			// Resources are applied to the window after the text assignment, so any
			// window-level resource, such as the title, takes effect last.
			MultiLanguageExtension.ApplyResourcesOnWindow(this);
		}
		
		 /// <summary>
		/// Asks this object to refresh its content which are mutli-lingual.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected override void ApplyLanguage()
		{
			// The text is refreshed before the base class, keeping the same order as at
			// construction.
			ApplyLanguageInternal();
			base.ApplyLanguage();
		}

		#endregion
        /// <summary>
        /// Every touch on the side rectangle logs the action and returns to Screen1; repeated
        /// touches each produce their own audit entry.
        /// </summary>
        private void m_Rectangle1_Action_MouseDown(object sender, System.EventArgs e)
        {
            // The action is logged before the screen switch, so the audit entry is written even if
            // showing Screen1 throws.
            Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.AuditTrailService.LogAction("m_Rectangle1", "MouseDown", "Show Screen", "Screen1", "Default", "");
            Globals.Screen1.Show();
        }
    }
}
