// Stand-in for the runtime (the Peldevio Application Framework): the script adapters that wrap a
// screen's elements.
using System.Windows;
using Peldevio.ApplicationFramework.Interfaces;

namespace Peldevio.ApplicationFramework.Controls.Script
{
    public class AdapterService
    {
        public T CreateAdapter<T>(object element) where T : ElementAdapter, new()
        {
            return new T { AdaptedObject = element };
        }
    }

    public class ElementAdapter
    {
        public object AdaptedObject { get; internal set; }
    }

    public class TextElementAdapter : ElementAdapter { }

    public class MeterAdapter : ElementAdapter { }

    public class AnalogNumericAdapter : ElementAdapter { }

    public class RenderableAdapter : ElementAdapter { }

    public class ComboBoxAdapter : ElementAdapter { }

    public class ShapeElementAdapter : ElementAdapter { }

    public class ScreenAdapter : ElementAdapter, IScreenAdapter
    {
        /// <summary>
        /// Shows the screen and brings it to the front.
        /// </summary>
        public void Show()
        {
            Window screen = (Window)AdaptedObject;
            screen.Show();
            screen.Activate();
        }
    }
}
