// Stand-in for the runtime (the Peldevio Application Framework): the controls that the screens
// place, each drawn in the plainest way, on WPF's own controls.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Peldevio.ApplicationFramework.Controls
{
    /// <summary>
    /// A text on a filled box.
    /// </summary>
    public class Label : System.Windows.Controls.Label
    {
        private readonly TextBlock m_TextBlock = new TextBlock();

        public Label()
        {
            Content = m_TextBlock;
        }

        public string Text
        {
            get { return m_TextBlock.Text; }
            set { m_TextBlock.Text = value; }
        }

        public Brush FillColor
        {
            get { return Background; }
            set { Background = value; }
        }

        public bool IsTextTrimmed
        {
            get { return m_TextBlock.TextTrimming != TextTrimming.None; }
            set { m_TextBlock.TextTrimming = value ? TextTrimming.CharacterEllipsis : TextTrimming.None; }
        }

        public HorizontalAlignment HorizontalTextAlignment
        {
            get { return HorizontalContentAlignment; }
            set { HorizontalContentAlignment = value; }
        }

        public VerticalAlignment VerticalTextAlignment
        {
            get { return VerticalContentAlignment; }
            set { VerticalContentAlignment = value; }
        }

        public bool TextWrapping
        {
            get { return m_TextBlock.TextWrapping != System.Windows.TextWrapping.NoWrap; }
            set { m_TextBlock.TextWrapping = value ? System.Windows.TextWrapping.Wrap : System.Windows.TextWrapping.NoWrap; }
        }

        public double Left
        {
            get { return Canvas.GetLeft(this); }
            set { Canvas.SetLeft(this, value); }
        }

        public double Top
        {
            get { return Canvas.GetTop(this); }
            set { Canvas.SetTop(this, value); }
        }
    }

    /// <summary>
    /// A number field.
    /// </summary>
    public class AnalogNumericFX : TextBox
    {
    }
}

namespace Peldevio.ApplicationFramework.Controls.Controls
{
    /// <summary>
    /// A rectangle with rounded corners.
    /// </summary>
    public class Rectangle : Shape
    {
        public static readonly DependencyProperty RadiusXProperty = DependencyProperty.Register("RadiusX", typeof(double), typeof(Rectangle), new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty RadiusYProperty = DependencyProperty.Register("RadiusY", typeof(double), typeof(Rectangle), new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public double RadiusX
        {
            get { return (double)GetValue(RadiusXProperty); }
            set { SetValue(RadiusXProperty, value); }
        }

        public double RadiusY
        {
            get { return (double)GetValue(RadiusYProperty); }
            set { SetValue(RadiusYProperty, value); }
        }

        public double Left
        {
            get { return Canvas.GetLeft(this); }
            set { Canvas.SetLeft(this, value); }
        }

        public double Top
        {
            get { return Canvas.GetTop(this); }
            set { Canvas.SetTop(this, value); }
        }

        protected override Geometry DefiningGeometry
        {
            get { return new RectangleGeometry(new Rect(RenderSize), RadiusX, RadiusY); }
        }
    }

    public class Slider : System.Windows.Controls.Slider
    {
    }

    /// <summary>
    /// A bar filled to its value.
    /// </summary>
    public class LinearMeter : ProgressBar
    {
    }

    /// <summary>
    /// A dial with a needle at its value, over three quarters of a turn.
    /// </summary>
    public class CircularMeter : RangeBase
    {
        protected override void OnValueChanged(double oldValue, double newValue)
        {
            base.OnValueChanged(oldValue, newValue);
            InvalidateVisual();
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            Point center = new Point(RenderSize.Width / 2, RenderSize.Height / 2);
            double radius = Math.Min(center.X, center.Y);
            double angle = Math.PI * (0.75 + 1.5 * (Value - Minimum) / (Maximum - Minimum));
            drawingContext.DrawEllipse(Background, new Pen(Foreground, 1), center, radius, radius);
            drawingContext.DrawLine(new Pen(Foreground, 2), center, new Point(center.X + radius * Math.Cos(angle), center.Y + radius * Math.Sin(angle)));
        }
    }
}

namespace Peldevio.ApplicationFramework.Controls.Symbol
{
    public class SymbolViewbox : Viewbox
    {
    }
}

namespace Peldevio.ApplicationFramework.Controls.WindowsControls
{
    /// <summary>
    /// A combo box that lists its Texts.
    /// </summary>
    public class ComboBox : System.Windows.Controls.ComboBox
    {
        public string[] Texts
        {
            get { return (string[])ItemsSource; }
            set { ItemsSource = value; }
        }
    }
}
