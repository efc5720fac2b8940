// Stands in for Syncfusion.SfChart.XForms.SfChart (Syncfusion.SfChart.XForms): a ContentView that lists each series' points
// ("X: Y", read through XBindingPath/YBindingPath from ItemsSource) in the series' custom colours, with a doughnut's CenterView above.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.SfChart.XForms
{
    public enum ChartColorPalette { Custom }

    public class ChartLegend { }

    public class ChartColorModel
    {
        public ChartColorPalette Palette { get; set; }
        public List<Color> CustomBrushes { get; } = new List<Color>();
    }

    public class ChartSeries : BindableObject
    {
        IEnumerable itemsSource;
        internal event EventHandler Changed;

        public string XBindingPath { get; set; }
        public string YBindingPath { get; set; }
        /// <summary>
        /// Never read: this stub shows no tooltips, whereas Syncfusion's SfChart shows one for a
        /// tapped data point when this is true.
        /// </summary>
        public bool EnableTooltip { get; set; }
        public ChartColorModel ColorModel { get; set; }
        public IEnumerable ItemsSource { get => itemsSource; set { itemsSource = value; Changed?.Invoke(this, EventArgs.Empty); } }

        internal static object Read(object item, string path) => string.IsNullOrEmpty(path) ? item : item?.GetType().GetProperty(path)?.GetValue(item);
    }

    public class DoughnutSeries : ChartSeries
    {
        /// <summary>
        /// These shape settings are stored but unused, since no doughnut is drawn here, unlike
        /// Syncfusion's DoughnutSeries, which sizes its hole and arc by them.
        /// </summary>
        public double DoughnutCoefficient { get; set; }
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }
        public View CenterView { get; set; }
    }

    public class SfChart : ContentView
    {
        readonly StackLayout points = new StackLayout();

        public SfChart()
        {
            Content = points;
            Series.CollectionChanged += (s, e) =>
            {
                foreach (ChartSeries series in e.NewItems ?? new ChartSeries[0]) series.Changed += (o, a) => Render();
                Render();
            };
        }

        public ChartLegend Legend { get; set; }
        public ObservableCollection<ChartSeries> Series { get; } = new ObservableCollection<ChartSeries>();

        void Render()
        {
            points.Children.Clear();
            foreach (var series in Series)
            {
                if (series is DoughnutSeries doughnut && doughnut.CenterView != null) points.Children.Add(doughnut.CenterView);
                var colours = series.ColorModel?.CustomBrushes ?? new List<Color>();
                var i = 0;
                foreach (var item in series.ItemsSource?.Cast<object>() ?? Enumerable.Empty<object>())
                {
                    points.Children.Add(new Label
                    {
                        Text = ChartSeries.Read(item, series.XBindingPath) + ": " + ChartSeries.Read(item, series.YBindingPath),
                        TextColor = colours.Count > 0 ? colours[i % colours.Count] : Color.Default
                    });
                    i++;
                }
            }
        }
    }
}
