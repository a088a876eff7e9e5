// Stand-in for the runtime (the Peldevio Application Framework): the data sources that reach the
// PLC through their driver, and the tags that poll them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Peldevio.ApplicationFramework.Interfaces;
using Peldevio.ApplicationFramework.Interop.DataSource;

namespace Peldevio.ApplicationFramework.Tools.OpcClient
{
    /// <summary>
    /// A PLC connection: its items are read and written through the driver registered under Driver, at each item's address.
    /// </summary>
    public class DataSourceContainer : Common.ComponentBase, ISupportInitialize
    {
        internal static readonly Dictionary<string, DeltaDvpDriver> Drivers = new Dictionary<string, DeltaDvpDriver>();

        public List<DataItem> DataItems { get; } = new List<DataItem>();
        public string Driver { get; set; }
        public string Node { get; set; }
        public string Servername { get; set; }
        public string TargetInfoString { get; set; }
        public string Url { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        internal object Read(DataItem item)
        {
            return Drivers[Driver].Read(item.Address);
        }

        internal void Write(DataItem item, object value)
        {
            Drivers[Driver].Write(item.Address, value);
        }
    }

    public class DataItem : ISupportInitialize
    {
        public DataItem(string name, string address, BEDATATYPE dataType, short size, double offset, double gain, short indexRegisterNumber, bool isArray)
        {
            Name = name;
            Address = address;
        }

        public string Name { get; }
        public string Address { get; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// The tags: each links by name to data items of the generated data source containers.
    /// </summary>
    public class GlobalController : Common.ComponentBase, ISupportInitialize
    {
        private static readonly Dictionary<Type, DataSourceContainer> m_Containers = new Dictionary<Type, DataSourceContainer>();
        private readonly List<Timer> m_Timers = new List<Timer>();

        public List<GlobalDataItem> GlobalDataItems { get; } = new List<GlobalDataItem>();
        public List<PollGroup> PollGroups { get; } = new List<PollGroup>();

        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>
        /// Links each tag to its data items, then each poll group reads its tags every Interval milliseconds.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            foreach (GlobalDataSubItem subItem in GlobalDataItems.SelectMany(item => item.GlobalDataSubItems))
            {
                subItem.Connect(GetContainer);
            }
            foreach (PollGroup group in PollGroups)
            {
                GlobalDataItem[] items = GlobalDataItems.Where(item => item.PollGroupName == group.Name).ToArray();
                m_Timers.Add(new Timer(state => Array.ForEach(items, item => item.Poll()), null, 0, group.Interval));
            }
        }

        /// <summary>
        /// The generated container of that name, from the same assembly and namespace, created once.
        /// </summary>
        private DataSourceContainer GetContainer(string name)
        {
            Type type = GetType().Assembly.GetType(GetType().Namespace + "." + name, true);
            DataSourceContainer container;
            if (!m_Containers.TryGetValue(type, out container))
            {
                m_Containers[type] = container = (DataSourceContainer)Activator.CreateInstance(type);
            }
            return container;
        }

        protected override void Dispose(bool disposing)
        {
            foreach (Timer timer in m_Timers)
            {
                timer.Dispose();
            }
            m_Timers.Clear();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A tag: its value is its data item's value, polled in its poll group; a value set is written to its data item.
    /// </summary>
    public class GlobalDataItem
    {
        private object m_Value;

        public GlobalDataItem(string name, BEDATATYPE dataType, short size, double offset, double gain, short indexRegisterNumber, bool nonVolatile, string trigger, AccessRights accessRights, string pollGroupName, bool alwaysActive, bool isArray, BEDATATYPE arrayDataType, object description, short arraySize)
        {
            PollGroupName = pollGroupName;
        }

        public string PollGroupName { get; }
        public List<GlobalDataSubItem> GlobalDataSubItems { get; } = new List<GlobalDataSubItem>();

        public object Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                GlobalDataSubItems[0].Write(value);
                m_Value = value;
            }
        }

        internal void Poll()
        {
            m_Value = GlobalDataSubItems[0].Read();
        }
    }

    /// <summary>
    /// One element of a tag, linked to the data item of the first controller named.
    /// </summary>
    public class GlobalDataSubItem
    {
        private readonly string m_ControllerName;
        private readonly string m_DataItemName;
        private DataSourceContainer m_Container;
        private DataItem m_DataItem;

        public GlobalDataSubItem(GlobalDataItem parent, int index, string[] controllerNames, string[] dataItemNames)
        {
            m_ControllerName = controllerNames[0];
            m_DataItemName = dataItemNames[0];
        }

        internal void Connect(Func<string, DataSourceContainer> containerOf)
        {
            m_Container = containerOf(m_ControllerName);
            m_DataItem = m_Container.DataItems.First(item => item.Name == m_DataItemName);
        }

        internal object Read()
        {
            return m_Container.Read(m_DataItem);
        }

        internal void Write(object value)
        {
            m_Container.Write(m_DataItem, value);
        }
    }

    public class PollGroup
    {
        public int Interval { get; set; }
        public string Name { get; set; }
    }
}
