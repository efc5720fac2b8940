// Stands in for Syncfusion.XForms.Graphics (Syncfusion.Core.XForms): the linear gradient brush of SfButton/SfGradientView styles, and SfGradientView.
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Syncfusion.XForms.Graphics
{
    public class SfGradientStop : BindableObject
    {
        public static readonly BindableProperty ColorProperty = BindableProperty.Create(nameof(Color), typeof(Color), typeof(SfGradientStop), Color.Default);
        public static readonly BindableProperty OffsetProperty = BindableProperty.Create(nameof(Offset), typeof(double), typeof(SfGradientStop), 0d);

        public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
        public double Offset { get => (double)GetValue(OffsetProperty); set => SetValue(OffsetProperty, value); }
    }

    public class SfLinearGradientBrush : BindableObject
    {
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; } = new Point(1, 0);
        public ObservableCollection<SfGradientStop> GradientStops { get; set; } = new ObservableCollection<SfGradientStop>();
    }

    /// <summary>A view filled with its BackgroundBrush: here the brush's first stop colour is its background colour.</summary>
    public class SfGradientView : ContentView
    {
        /// <summary>
        /// The real view paints the whole gradient, but this stub only reacts when a brush is
        /// assigned, so a brush with no stops, or stops changed later, leave the background colour
        /// as it was.
        /// </summary>
        public static readonly BindableProperty BackgroundBrushProperty = BindableProperty.Create(nameof(BackgroundBrush), typeof(SfLinearGradientBrush), typeof(SfGradientView), null,
            propertyChanged: (b, o, n) => { if (n is SfLinearGradientBrush brush && brush.GradientStops.Count > 0) ((SfGradientView)b).BackgroundColor = brush.GradientStops[0].Color; });

        public SfLinearGradientBrush BackgroundBrush { get => (SfLinearGradientBrush)GetValue(BackgroundBrushProperty); set => SetValue(BackgroundBrushProperty, value); }
    }
}
