/*
 * Builds a list cell that shows an icon, a caption and a blue ">" marker in one horizontal row,
 * and keeps the final caption text in a public field.
 */
using fenriRen.BaseElements;
using Xamarin.Forms;

namespace fenriRen.Views
{
    class DetailViewItemViewCell : ViewCell
    {
        public readonly string Caption;

        public DetailViewItemViewCell(string caption, string imageSource = "default_view.png", int count = 0)
        {
            // Any nonzero count, including a negative one, is added in parentheses, so "Tasks"
            // with count 3 becomes "Tasks (3)"; a count of zero leaves the caption unchanged.
            if (count != 0)
                caption += $" ({count})";

            Caption = caption;

            var view = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(15, 0, 15, 0)
            };

            view.Children.Add(new Image()
            {
                VerticalOptions = LayoutOptions.Center,
                Source = imageSource,
                Aspect = Aspect.AspectFit,
                Margin = new Thickness(10)
            });

            view.Children.Add(new BaseLabel()
            {
                VerticalOptions = LayoutOptions.Center,
                Text = caption
            });

            // EndAndExpand takes up the rest of the row's width, which pushes this marker to the
            // right edge.
            view.Children.Add(new BaseLabel()
            {
                Text = ">",
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                TextColor = Color.FromHex("#45A0FF"),
            });

            view.BackgroundColor = Color.Transparent;
            View = view;
        }

    }
}
