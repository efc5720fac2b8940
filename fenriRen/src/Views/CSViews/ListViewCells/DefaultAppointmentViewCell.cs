/*
 * Builds a list row for an appointment. A narrow left strip holds two colored squares, status
 * above category. Beside it a text column shows a bold name, a display value and an employee name,
 * each cut off at the tail when too long. Every value is bound to the row item, so the cell keeps
 * no state of its own and works for any item that exposes those property names.
 */
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    class DefaultAppointmentViewCell : ViewCell
    {
        public DefaultAppointmentViewCell ()
        {
            var title = new BaseElements.BaseLabel {
                FontAttributes = FontAttributes.Bold,
            };

            var status = new BoxView {
                HorizontalOptions = LayoutOptions.End,
                HeightRequest = 11,
                WidthRequest = 14,
                Margin = new Thickness (0, 1, 0, 0),
            };

            var category = new BoxView {
                HorizontalOptions = LayoutOptions.End,
                HeightRequest = 11,
                WidthRequest = 14,
                Margin = new Thickness (0, 1, 0, 0),
            };

            var detail = new BaseElements.BaseLabel {
                LineBreakMode = LineBreakMode.TailTruncation,
            };

            var employee = new BaseElements.BaseLabel {
                LineBreakMode = LineBreakMode.TailTruncation,
            };

            title.SetBinding (Label.TextProperty, "Name");
            detail.SetBinding (Label.TextProperty, "DisplayValue");
            employee.SetBinding (Label.TextProperty, "EmployeeName");
            status.SetBinding (BoxView.BackgroundColorProperty, "StatusColor");
            category.SetBinding (BoxView.BackgroundColorProperty, "CategoryColor");

            var grid = new Grid {
                ColumnDefinitions = new ColumnDefinitionCollection {
                    new ColumnDefinition {
                        // 15 units is enough for the 14-wide squares, and the star column gives
                        // all remaining width to the text.
                        Width = 15
                    },
                    new ColumnDefinition {
                        Width = GridLength.Star
                    }
                }
            };


            var stackLayout = new StackLayout {
                Orientation = StackOrientation.Vertical,
                Children = { title, detail, employee }
            };

            // The inner grid puts the squares in two 15-high rows, status at column 0 row 0 and
            // category at row 1. Each 11-high box plus its 1-unit top margin fits inside its row.
            // The whole strip goes into column 0 of the outer grid.
            grid.Children.Add(new Grid { Children = { { status, 0, 0 }, { category, 0, 1 } }, Margin = new Thickness(1, 3, 0, 0), RowDefinitions = new RowDefinitionCollection { new RowDefinition { Height = 15 }, new RowDefinition { Height = 15 } } }, 0, 0);
            grid.Children.Add(stackLayout, 1, 0);
            View = grid;
        }
    }
}
