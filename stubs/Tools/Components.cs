// Stand-in for the runtime (the Peldevio Application Framework): the bases of the project's
// components, with the settings that the generated classes set on them.
using System;
using System.ComponentModel;
using Peldevio.ApplicationFramework.Common.Graphics.Logic;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Common
{
    /// <summary>
    /// What every component shares: bindings to connect, and texts to apply again on a language switch.
    /// </summary>
    public abstract class ComponentBase : Component
    {
        public virtual void ConnectDataBindings()
        {
        }

        protected virtual void ApplyLanguage()
        {
        }
    }
}

namespace Peldevio.ApplicationFramework.Common.Graphics.Logic
{
    /// <summary>
    /// A gradient from the start colour to the end colour; the project names only FillDirection.TopDown.
    /// </summary>
    public class BrushCF
    {
        public BrushCF(System.Drawing.Color startColor, System.Drawing.Color endColor, FillDirection fillDirection)
        {
            StartColor = startColor;
            EndColor = endColor;
        }

        public System.Drawing.Color StartColor { get; }
        public System.Drawing.Color EndColor { get; }
    }
}

namespace Peldevio.ApplicationFramework.Common.Alias.Entities
{
    public class AliasInstancesCF
    {
        public AliasInstanceCF[] Instances { get; set; }
    }

    public class AliasInstanceCF
    {
        public string Name { get; set; }
        public AliasValueCF[] Values { get; set; }
    }

    public class AliasValueCF
    {
    }
}

namespace Peldevio.ApplicationFramework.Tools.Alarm
{
    /// <summary>
    /// An alarm event as the alarm server writes it to its database table.
    /// </summary>
    public class AlarmEventLight
    {
        public DateTime? AcknowledgeTime { get; set; }
        public DateTime? ActiveTime { get; set; }
        public string AlarmGroupName { get; set; }
        public string AlarmGroupText { get; set; }
        public int Count { get; set; }
        public string DisplayText { get; set; }
        public DateTime? InActiveTime { get; set; }
        public DateTime? NormalTime { get; set; }
        public AlarmState State { get; set; }
        public string TableName { get; set; }
    }

    public class AlarmServer : Common.ComponentBase
    {
        public AlarmEventLight DatabaseEvent { get; } = new AlarmEventLight();
    }
}

namespace Peldevio.ApplicationFramework.Tools.Database
{
    public class Database : Common.ComponentBase
    {
        public string DatabaseFileName { get; set; }
    }
}

namespace Peldevio.ApplicationFramework.Tools.Expressions
{
    public class ExpressionManager : Common.ComponentBase
    {
    }
}

namespace Peldevio.ApplicationFramework.Tools.Symbol
{
    public class SymbolStorageItem : Common.ComponentBase
    {
    }
}

namespace Peldevio.ApplicationFramework.Tools.Security
{
    public class SecurityManager : Common.ComponentBase, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace Peldevio.ApplicationFramework.Tools.MultiLanguage
{
    public class MultiLanguageServer : Common.ComponentBase, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace Peldevio.ApplicationFramework.Tools.ProjectConfiguration
{
    public class ProjectConfiguration : Common.ComponentBase
    {
        public UISettings UISettings { get; } = new UISettings();
    }

    public class UISettings
    {
        public BrushCF Background { get; set; }
        public BrushCF ControlBackground { get; set; }
        public System.Drawing.Color ControlForeground { get; set; }
        public FontSettings Font { get; set; }
        public System.Drawing.Color Foreground { get; set; }
        public int ListItemHeight { get; set; }
        public TimeSpan MessageBoxDelay { get; set; }
        public FontSettings TitleFont { get; set; }
    }

    public class FontSettings
    {
        public int SizePixels { get; set; }
    }
}
