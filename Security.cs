using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Attributes;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Common.Security.Log.Client;

namespace Peldevio.ApplicationFramework.Generated
{
	/// <summary>
	/// Security Overview
	/// </summary>
	/// <seealso cref="Peldevio.ApplicationFramework.Tools.Security.SecurityManager" />
	public partial class Security : Peldevio.ApplicationFramework.Tools.Security.SecurityManager
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public Security()
		{
			// Initialization and binding complete before language resources are applied.
			InitializeComponent();
			ApplyLanguageInternal();
		}
		
		/// <summary>
		/// Initializes the SecurityManager and its child objects
		/// </summary>
		private void InitializeComponent()
		{
			this.InitializeBeginInits();
			this.InitializeEndInits();
			this.ConnectDataBindings();
		}
		
		/// <summary>
		/// Releases all resources used by the <see cref="Security"/>.
		/// </summary>
		/// <param name="disposing"><value>true</value> to release the managed or unmanaged managed objects; <value>false</value> to only unmanaged objects</param>
		protected override void Dispose( bool disposing )
		{
			// Nothing is owned here beyond what the base class already releases.
			base.Dispose( disposing );
		}
		
		#region In-Place Members
		
		/// <summary>
		/// This method assign values to bindings one at the time.
		/// Each binding assigned updates the source but defers updates to the target until all bindings are assigned
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public override void ConnectDataBindings()
		{
			// No bindings are declared here, so only the base class bindings are connected.
			base.ConnectDataBindings();
		}

		private void InitializeObjectCreations()
		{
		}
		
		/// <summary>
		/// BeginInit and EndInit bracket initialization; only BeginInit runs here, and the matching
		/// EndInit comes from InitializeEndInits.
		/// </summary>
		private void InitializeBeginInits()
		{
			// BEGIN INIT
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// END INIT
		}
		
		/// <summary>
		/// Must run after InitializeBeginInits. Any setup placed between the two is deferred until
		/// this call.
		/// </summary>
		private void InitializeEndInits()
		{
			// BEGIN INIT
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			// END INIT
		}


		#endregion
		
		#region Multi-Language Support
		
		/// <summary>
		/// Initializer for multi-language support
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		private void ApplyLanguageInternal()
		{
			// The manager is created but no text is assigned, so the base ApplyLanguage does all
			// of the refresh.
			MultiLanguageResourceManager resourceManager = new MultiLanguageResourceManager(typeof(Security));
			
		}

		/// <summary>
		/// Asks this object to refresh its content which are mutli-lingual.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected override void ApplyLanguage()
		{
			ApplyLanguageInternal();
			base.ApplyLanguage();
		}
		
		#endregion

	}
}
