/*
 * Builds, in code, a list row for one absence entry. Every shown value comes from data bindings
 * against the row's item, so nothing is read when the cell is constructed. A narrow left column
 * stacks an icon, a category colour square and a round status dot. The right column stacks a bold
 * day label, two small grids (category with absence type, status with employee name, each split by
 * a 1-unit black line) and a begin/end days line. A gray description row sits below the header and
 * is shown or hidden through a bound flag. All elements are created and bound first, then placed
 * into grids, and the finished tree is assigned to View once at the end.
 */
using fenriRen.BaseElements;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
	public class AbsenceViewCell: ViewCell
	{
        public AbsenceViewCell()
        {
            //Icon for absence
            var icon = new Image
            {
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(1, 3, 0, 0)
            };
            // The path names a property of the item bound to the cell, so the image source is
            // resolved only when a binding context arrives.
            icon.SetBinding(Image.SourceProperty, "AbsenceIcon");

            //Your absence days
            var day = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes=FontAttributes.Bold
            };
            // TailTruncation keeps the bold day text on one line and cuts it with an ellipsis
            // rather than wrapping.
            day.SetBinding(Label.TextProperty, "NumberName");
            //Label for absence status
            var status = new BoxView
            {
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(1, 5, 0, 0),
                CornerRadius = 12,
                WidthRequest = 12,
                HeightRequest = 12
            };
            // A corner radius as large as the 12-unit square rounds it into a dot, and its colour
            // comes entirely from StatusColor.
            status.SetBinding(VisualElement.BackgroundColorProperty, "StatusColor");

            //Label with an employee name
            var employeeName = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };
            employeeName.SetBinding(Label.TextProperty, "EmployeeName");

            //Label for category
            var category = new BoxView
            {
                HorizontalOptions = LayoutOptions.End,
                HeightRequest = 12,
                WidthRequest = 12,
                Margin = new Thickness(2, 3, 0, 0)
            };
            // Unlike the status dot, this box has no corner radius, so the category shows as a
            // square of CategoryColor.
            category.SetBinding(VisualElement.BackgroundColorProperty, "CategoryColor");
            //А category name.
            var categoryName = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };
            categoryName.SetBinding(Label.TextProperty, "CategoryName");
            var separator = new BoxView
            {
                WidthRequest = 1,
                BackgroundColor = Color.Black
            };
            // The separator is bound to the same ShowAbsenceType flag as absenceName below, so the
            // divider and the absence type name appear and disappear together.
            separator.SetBinding(VisualElement.IsVisibleProperty, "ShowAbsenceType");
            var separator2 = new BoxView
            {
                WidthRequest = 1,
                BackgroundColor = Color.Black
            };
            //А absence name.
            var absenceName = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };
            absenceName.SetBinding(Label.TextProperty, "AbsenceTypeName");
            // A second binding on the same label: text comes from AbsenceTypeName and visibility
            // from ShowAbsenceType.
            absenceName.SetBinding(VisualElement.IsVisibleProperty, "ShowAbsenceType");
            //A absence days.
            var daysNumber = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };
            // The begin/end text arrives preformatted from BeginEndAbsenceDays; the cell does no
            // date formatting.
            daysNumber.SetBinding(Label.TextProperty, "BeginEndAbsenceDays");
            //Label with a status name
            var statusName = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };
            statusName.SetBinding(Label.TextProperty, "StatusName");
            //Description of the absence
            var description = new BaseLabel
            {
                TextColor = Color.Gray,
                FontSize = 12
            };
            // No LineBreakMode is set here, so the description uses the default word wrapping
            // instead of the one-line truncation used by the other labels.
            description.SetBinding(Label.TextProperty, "Description");

            // The Auto columns size to their text, and the 1-unit middle column holds the
            // separator line; the single row is fixed at 15 units so the 12-size text stays on one
            // line.
            var categoryGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition {Width = GridLength.Auto},
                    new ColumnDefinition {Width = new GridLength(1)},
                    new ColumnDefinition {Width = GridLength.Auto}
                },
                RowDefinitions =
                {
                    new RowDefinition {Height = new GridLength(15)}
                },
                Children =
                {
                    {categoryName, 0, 0},
                    {separator, 1, 0},
                    {absenceName, 2, 0}
                }
            };

            // Same Auto/1/Auto layout as categoryGrid, with status name on the left and employee
            // name on the right; separator2 has no visibility binding, so it stays visible.
            var statusGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition {Width = GridLength.Auto},
                    new ColumnDefinition {Width = new GridLength(1)},
                    new ColumnDefinition {Width = GridLength.Auto}
                },
                RowDefinitions =
                {
                    new RowDefinition {Height = new GridLength(15)}
                },
                Children =
                {
                    {statusName, 0, 0},
                    {separator2, 1, 0},
                    {employeeName, 2, 0}
                }
            };

            // Column 0 is a fixed 15 units, enough for the 12-unit boxes plus their small margins;
            // column 1 takes the remaining width.
            var header = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition {Width = new GridLength(15)},
                    new ColumnDefinition {Width = GridLength.Star}
                },
                HeightRequest = 90,
                Children =
                {
                    {
                        new StackLayout
                        {
                            // Top to bottom: absence icon, category square, status dot.
                            Orientation = StackOrientation.Vertical,
                            Children =
                            {
                                icon,
                                category,
                                status
                            }
                        }, 0, 0
                    },
                    {
                        new StackLayout
                        {
                            // Text lines in display order: day, category/type, status/employee,
                            // then the date range.
                            Orientation = StackOrientation.Vertical,
                            Children =
                            {
                                day,
                                categoryGrid,
                                statusGrid,
                                daysNumber
                            }
                        }, 1, 0
                    }
                }
            };

            var descriptionGrid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(20, 0, 20, 0),
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    description
                }
            };
            // The binding is TwoWay, so a visibility change made on this grid is also written back
            // to TextIsVisible on the item.
            descriptionGrid.SetBinding(VisualElement.IsVisibleProperty, "TextIsVisible", BindingMode.TwoWay);

            // The header goes in row 0 and the description grid in row 1, with no spacing between
            // them.
            View = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition
                    {
                        // An Auto row sizes to the header's content, which requests a height of
                        // 90.
                        Height = GridLength.Auto
                    }
                },
                Children =
                {
                    {header, 0, 0},
                    {descriptionGrid, 0, 1}
                }
            };
        }
    }
}
