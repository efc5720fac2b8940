using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultGridView.Helper
{
    /// <summary>
    /// Converts grid column widths between pixels and percent of a width: the screen width, or the
    /// page width given on construction.
    /// </summary>
    public class ViewHelper
    {
        public double DeviceWidth { get; }

        public ViewHelper()
        {
            DeviceWidth = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density;
        }

        public ViewHelper(double width)
        {
            DeviceWidth = width;
        }

        public double GetWidthInPercentage(double widthInPixels)
        {
            return DeviceWidth > 0 ? widthInPixels * 100 / DeviceWidth : 0;
        }

        public double GetWidthInPixels(double widthInPercentage)
        {
            return GetWidthInPixels(widthInPercentage, DeviceWidth);
        }

        /// <summary>
        /// A width not yet laid out (-1 or 0) falls back to the screen width.
        /// </summary>
        public double GetWidthInPixels(double widthInPercentage, double width)
        {
            return widthInPercentage * (width > 0 ? width : DeviceWidth) / 100;
        }

        /// <summary>
        /// The items whose rows lie within the visible height of the view, top to bottom.
        /// </summary>
        public List<object> GetVisibleItems(View view)
        {
            var items = new List<object>();
            CollectVisibleItems(view, view, items);
            return items;
        }

        private static void CollectVisibleItems(View view, Element element, List<object> items)
        {
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                if (child is VisualElement visual && visual.IsVisible && visual.BindingContext != null && visual.BindingContext != view.BindingContext)
                {
                    var top = visual.Y;
                    for (var parent = visual.Parent as VisualElement; parent != null && parent != view; parent = parent.Parent as VisualElement)
                    {
                        top += parent.Y;
                    }

                    if (top + visual.Height > 0 && top < view.Height && !items.Contains(visual.BindingContext))
                    {
                        items.Add(visual.BindingContext);
                    }
                    continue;
                }
                CollectVisibleItems(view, child, items);
            }
        }
    }
}
