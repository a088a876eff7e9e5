using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Attributes;
using Peldevio.ApplicationFramework.Common;
using Peldevio.ApplicationFramework.Controls;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interop.DataSource;
using Peldevio.ApplicationFramework.Tools.Global;
using Peldevio.ApplicationFramework.Tools.MultiLanguage;
using Peldevio.ApplicationFramework.Common.MultiLanguage;
using Peldevio.ApplicationFramework.Tools.Logging;
using Peldevio.ApplicationFramework.Common.Logging;
using Peldevio.ApplicationFramework.Tools.MessageLogger;
using Peldevio.ApplicationFramework.Tools.OpcClient;

namespace Peldevio.ApplicationFramework.Generated
{
	/// <summary>
	/// Object that is controlling global variables
	/// </summary>
	/// <seealso cref="Peldevio.ApplicationFramework.Tools.OpcClient.GlobalController" />
	public partial class Tags : Peldevio.ApplicationFramework.Tools.OpcClient.GlobalController
	{
		private Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem m_analog01;

		private Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup m_PollGroup1;
		private Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup m_PollGroup2;
		private Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup m_PollGroup3;
		private Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup m_PollGroup4;
		private Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup m_PollGroup5;

		/// <summary>
		/// Constructor for Tags
		/// </summary>
		public Tags()
		{
			// Objects must exist before ApplyLanguageInternal or any binding refers to them.
			InitializeComponent();
			ApplyLanguageInternal();
		}

		#region Properties

		/// <summary>
		/// GlobalDataItem
		/// </summary>
		public Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem analog01
		{
			get
			{
				return this.m_analog01;
			}
			set
			{
				this.m_analog01 = value;
			}
		}

		/// <summary>
		/// Group
		/// </summary>
		public Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup PollGroup1
		{
			get
			{
				return this.m_PollGroup1;
			}
			set
			{
				this.m_PollGroup1 = value;
			}
		}
		/// <summary>
		/// Group
		/// </summary>
		public Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup PollGroup2
		{
			get
			{
				return this.m_PollGroup2;
			}
			set
			{
				this.m_PollGroup2 = value;
			}
		}
		/// <summary>
		/// Group
		/// </summary>
		public Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup PollGroup3
		{
			get
			{
				return this.m_PollGroup3;
			}
			set
			{
				this.m_PollGroup3 = value;
			}
		}
		/// <summary>
		/// Group
		/// </summary>
		public Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup PollGroup4
		{
			get
			{
				return this.m_PollGroup4;
			}
			set
			{
				this.m_PollGroup4 = value;
			}
		}
		/// <summary>
		/// Group
		/// </summary>
		public Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup PollGroup5
		{
			get
			{
				return this.m_PollGroup5;
			}
			set
			{
				this.m_PollGroup5 = value;
			}
		}
		#endregion

		/// <summary>
		/// Initializes the GlobalController and its child objects
		/// </summary>
		private void InitializeComponent()
		{
			this.InitializeObjectCreations();
			this.InitializeBeginInits();
			this.InitializeObjects();
			this.InitializeEndInits();
			this.ConnectDataBindings();
		}

		/// <summary>
		/// Releases all resources used by the <see cref="Tags"/>.
		/// </summary>
		/// <param name="disposing"><value>true</value> to release the managed or unmanaged managed objects; <value>false</value> to only unmanaged objects</param>
		protected override void Dispose( bool disposing )
		{
			// Nothing is owned here beyond what the base class releases, including the tag and
			// groups held in its collections.
			base.Dispose( disposing );
		}


		#region In-Place Members

		/// <summary>
		/// This method assign values to bindings one at the time.
		///            Each binding assigned updates the source but defers updates to the target until all bindings are assigned
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public override void ConnectDataBindings()
		{
			base.ConnectDataBindings();
		}

		private void InitializeObjectCreations()
		{
			// Creates analog01 with type DT_INTEGER2, read-write access and PollGroup1 assigned by
			// name. That name must match PollGroup1.Name set in InitializeObjects. PollGroup1
			// itself is created on the next line, so the link is resolved by name only, not by
			// reference.
			this.analog01 = new Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataItem("analog01", BEDATATYPE.DT_INTEGER2, 1, 0, 1, 0, false, "Value Change", Peldevio.ApplicationFramework.Interfaces.AccessRights.ReadWrite, "PollGroup1", false, false, BEDATATYPE.DT_DEFAULT, null, 1);
			this.PollGroup1 = new Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup();
			this.PollGroup2 = new Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup();
			this.PollGroup3 = new Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup();
			this.PollGroup4 = new Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup();
			this.PollGroup5 = new Peldevio.ApplicationFramework.Tools.OpcClient.PollGroup();
		}

		/// <summary>
		/// Opens the ISupportInitialize bracket after object creation, so InitializeObjects runs
		/// inside it and its changes are applied together at EndInit.
		/// </summary>
		private void InitializeBeginInits()
		{
			// BEGIN INIT
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// END INIT
		}

		/// <summary>
		/// Closes the bracket before ConnectDataBindings, so bindings connect only to fully
		/// configured tags and poll groups.
		/// </summary>
		private void InitializeEndInits()
		{
			// BEGIN INIT
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			// END INIT
		}

		private void InitializeObjects()
		{
			// Maps analog01 to DataItem1 on Controller1. Exactly one sub-item is added, so one
			// controller value backs the tag.
			this.analog01.GlobalDataSubItems.Add(new Peldevio.ApplicationFramework.Tools.OpcClient.GlobalDataSubItem(null, 0, new string[] {
									"Controller1"}, new string[] {
									"DataItem1"}));
			// Registration happens after the sub-item is attached, so the tag is complete when the
			// controller first sees it.
			this.GlobalDataItems.Add(this.analog01);

			// Interval is set before registration. 500 matches the half-second poll rate; with
			// analog01 the only tag, only PollGroup1 carries any item.
			this.PollGroup1.Interval = 500;
			this.PollGroup1.Name = "PollGroup1";
			this.PollGroup2.Interval = 500;
			this.PollGroup2.Name = "PollGroup2";
			this.PollGroup3.Interval = 500;
			this.PollGroup3.Name = "PollGroup3";
			this.PollGroup4.Interval = 500;
			this.PollGroup4.Name = "PollGroup4";
			this.PollGroup5.Interval = 500;
			this.PollGroup5.Name = "PollGroup5";
			// Groups are added after their Interval and Name are set, so none is registered
			// half-configured.
			this.PollGroups.Add(this.PollGroup1);
			this.PollGroups.Add(this.PollGroup2);
			this.PollGroups.Add(this.PollGroup3);
			this.PollGroups.Add(this.PollGroup4);
			this.PollGroups.Add(this.PollGroup5);
		}
		#endregion

		#region Multi-Language Support

		/// <summary>
		/// Initializer for multi-language support
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		private void ApplyLanguageInternal()
		{
			// No strings are localized here, so the base ApplyLanguage does all of the refresh.
			MultiLanguageResourceManager resourceManager = new MultiLanguageResourceManager(typeof(Tags));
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
