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
	/// Interaction logic for Screen3.xaml
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public partial class Screen3 : Peldevio.ApplicationFramework.Controls.Screen.ScreenWindow
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Screen3() {
			// DataContext is set before InitializeComponent so the OneTime fill binding in the
			// XAML sees the globals instance on first evaluation.
			this.DataContext = Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.Instance;
			this.InitializeComponent();
			
			// Must follow InitializeComponent, which creates m_Text1.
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
			MultiLanguageResourceManager resourceManager = new MultiLanguageResourceManager(typeof(Screen3));

			// The literal is the fallback shown when no translation exists for this key.
			m_Text1.Text = resourceManager.GetText("Screen3.Text1.Text", @"محصول 2");
			
			// Applied after the text, so window-level resources are the last to be
			// written.
			MultiLanguageExtension.ApplyResourcesOnWindow(this);
		}
		
		 /// <summary>
		/// Asks this object to refresh its content which are mutli-lingual.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected override void ApplyLanguage()
		{
			// Same order as at construction: own text first, then the base refresh.
			ApplyLanguageInternal();
			base.ApplyLanguage();
		}

		#endregion
        /// <summary>
        /// Every touch on the side rectangle returns to Screen1, and each one is logged separately.
        /// </summary>
        private void m_Rectangle1_Action_MouseDown(object sender, System.EventArgs e)
        {
            // Logged before navigation, so the audit trail records the touch even if showing
            // Screen1 fails.
            Peldevio.ApplicationFramework.Common.Runtime.GlobalsBase.AuditTrailService.LogAction("m_Rectangle1", "MouseDown", "Show Screen", "Screen1", "Default", "");
            Globals.Screen1.Show();
        }
    }
}
