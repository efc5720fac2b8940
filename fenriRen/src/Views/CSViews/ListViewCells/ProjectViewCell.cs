/*
 * Builds a project list row from the bound item. A small square coloured by StatusColor sits on
 * the left. On the right is a vertical stack with the number and name, the customer, a status and
 * category line, and a begin date and employee line, with thin black bars between the paired
 * values. The stored "fontSize" preference picks the sizing: 0, which Preferences.Get also returns
 * when nothing is stored, keeps fixed sizes, while any other value is applied to every label and
 * scales the square and its column. Both branches build the same tree of grids and stacks and
 * differ only in sizes.
 */
using Xamarin.Forms;
using fenriRen.BaseElements;
using Xamarin.Essentials;

namespace fenriRen.Views.CSViews.ListViewCells
{
    class ProjectViewCell : ViewCell
    {
        public ProjectViewCell()
        {
            // The preference is read once, when the cell is constructed, so a changed value only
            // affects cells created afterwards.
            int fontsize = Preferences.Get("fontSize",0);
            BaseLabel lblNumberName = new BaseLabel
            {
                FontAttributes = FontAttributes.Bold,
            };

            BaseLabel lblCustomerName = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            BaseLabel lblEmployeeInChargeName = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            BaseLabel lblCategoryName = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            BaseLabel lblBeginDate = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            // Status marker: the StatusColor binding below sets its colour, and End alignment
            // pushes it to the right side of its column.
            BoxView boxStatusBackColor = new BoxView
            {
                HorizontalOptions = LayoutOptions.End,
                HeightRequest = 11,
                WidthRequest = 14,
                Margin = new Thickness(0, 1, 0, 0)
            };

            BaseLabel lblStatusName = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };


            lblNumberName.SetBinding(Label.TextProperty, "NumberNameDisplayValue");
            lblCustomerName.SetBinding(Label.TextProperty, "CustomerName");
            lblEmployeeInChargeName.SetBinding(Label.TextProperty, "EmployeeInChargeName");
            lblCategoryName.SetBinding(Label.TextProperty, "CategoryName");
            lblBeginDate.SetBinding(Label.TextProperty, "BeginDisplayValue");
            boxStatusBackColor.SetBinding(BoxView.BackgroundColorProperty, "StatusColor");
            lblStatusName.SetBinding(Label.TextProperty, "StatusName");

            // Zero means no size preference. The labels keep the sizes set above (12 for the
            // secondary ones), and each text line sits in a row fixed at 15 units.
            if (fontsize == 0)
            {
                var line = new BoxView
                {
                    WidthRequest = 1,
                    BackgroundColor = Color.Black
                };
                var line1 = new BoxView
                {
                    WidthRequest = 1,
                    BackgroundColor = Color.Black
                };

                // Status, a 1-unit separator, then category. The Auto columns fit each label's
                // text width, and the single 15-unit row holds the 12-size text.
                Grid tt = new Grid
                {
                    ColumnDefinitions =
                        {
                            new ColumnDefinition{ Width = GridLength.Auto },
                            new ColumnDefinition{ Width = 1 },
                            new ColumnDefinition{ Width = GridLength.Auto },
                        },
                    RowDefinitions =
                    {
                        new RowDefinition {Height = 15}
                    }
                };

                tt.Children.Add(lblStatusName, 0, 0);
                tt.Children.Add(line1, 1, 0);
                tt.Children.Add(lblCategoryName, 2, 0);

                // Begin date, separator, then employee in charge. Only columns 0 to 2 receive
                // children here; the later fixed-width columns hold nothing.
                Grid hh = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition{ Width = GridLength.Auto },
                        new ColumnDefinition{ Width = 1 },
                        new ColumnDefinition{ Width = GridLength.Auto },
                        new ColumnDefinition{ Width = 1 },
                        new ColumnDefinition{ Width = 15 },
                        new ColumnDefinition{ Width = 1 },
                        new ColumnDefinition{ Width = 15 }
                    },
                    RowDefinitions =
                    {
                        new RowDefinition{ Height = 15 }
                    }
                };

                hh.Children.Add(lblBeginDate, 0, 0);
                hh.Children.Add(line, 1, 0);
                hh.Children.Add(lblEmployeeInChargeName, 2, 0);

                // Project number + customer, Category + Employee + Status + Planned Beginning Date           
                StackLayout topstack = new StackLayout()
                {
                    Orientation = StackOrientation.Vertical
                };
                // The order of adding fixes the lines from top to bottom: number and name,
                // customer, the status line, then the date line.
                topstack.Children.Add(lblNumberName);
                topstack.Children.Add(lblCustomerName);
                topstack.Children.Add(tt);
                topstack.Children.Add(hh);



                // One-column grid whose first 15-unit row holds the marker; the second row stays
                // empty. The grid's top margin of 3 plus the marker's own top margin of 1 lower
                // the square by 4 units.
                Grid grid = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition { Height = 15 },
                        new RowDefinition { Height = 15 },
                    },
                    Margin = new Thickness(1, 3, 0, 0)
                };

                grid.Children.Add(boxStatusBackColor, 0, 0);


                // Outer layout: a fixed 15-unit column for the marker grid and a Star column that
                // gives the text stack all remaining width. The Auto row takes the height of the
                // taller child.
                Grid accident = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition{ Width = 15 },
                        new ColumnDefinition{ Width = GridLength.Star }
                    },
                    RowDefinitions =
                    {
                        new RowDefinition {Height = GridLength.Auto}
                    }
                };

                accident.Children.Add(grid, 0, 0);
                accident.Children.Add(topstack, 1, 0);

                View = accident;
                View.Margin = new Thickness(0);
            }
            else
            {
                // Any non-zero preference, e.g. 18, sets all six labels to that size, including
                // the bold number label, which the other branch never sizes.
                lblNumberName.FontSize = fontsize;
                lblCustomerName.FontSize = fontsize;
                lblEmployeeInChargeName.FontSize = fontsize;
                lblCategoryName.FontSize = fontsize;
                lblBeginDate.FontSize = fontsize;
                lblStatusName.FontSize = fontsize;
                // The marker becomes a square two units larger than the text, e.g. 20 by 20 for
                // size 18, instead of the fixed 14 by 11.
                boxStatusBackColor.HeightRequest = fontsize + 2;
                boxStatusBackColor.WidthRequest = fontsize + 2;
                // The rows in this branch are Auto-sized rather than fixed at 15, so the
                // separators get an explicit 15-unit height.
                var line = new BoxView
                {
                    WidthRequest = 1,
                    BackgroundColor = Color.Black,
                    HeightRequest = 15
                };
                var line1 = new BoxView
                {
                    WidthRequest = 1,
                    BackgroundColor = Color.Black,
                    HeightRequest = 15
                };


                // Auto row height lets each line grow with the chosen font size instead of staying
                // at 15 units.
                Grid tt = new Grid
                {
                    ColumnDefinitions =
                        {
                            new ColumnDefinition{ Width = GridLength.Auto },
                            new ColumnDefinition{ Width = 1 },
                            new ColumnDefinition{ Width = GridLength.Auto },
                        },
                    RowDefinitions =
                    {
                        new RowDefinition{ Height = GridLength.Auto }
                    }
                };

                tt.Children.Add(lblStatusName, 0, 0);
                tt.Children.Add(line1, 1, 0);
                tt.Children.Add(lblCategoryName, 2, 0);

                Grid hh = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition{ Width = GridLength.Auto },
                        new ColumnDefinition{ Width = 1 },
                        new ColumnDefinition{ Width = GridLength.Auto }
                    },
                    RowDefinitions =
                    {
                        new RowDefinition{ Height = GridLength.Auto }
                    }
                };

                hh.Children.Add(lblBeginDate, 0, 0);
                hh.Children.Add(line, 1, 0);
                hh.Children.Add(lblEmployeeInChargeName, 2, 0);

                // Project number + customer, Category + Employee + Status + Planned Beginning Date           
                StackLayout topstack = new StackLayout()
                {
                    Orientation = StackOrientation.Vertical
                };
                topstack.Children.Add(lblNumberName);
                topstack.Children.Add(lblCustomerName);
                topstack.Children.Add(tt);
                topstack.Children.Add(hh);



                // The marker row is fontsize + 3 high, which is the square's fontsize + 2 plus its
                // 1-unit top margin. For size 18 that is 21 = 20 + 1, so the square fits exactly.
                Grid grid = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition { Height = new GridLength(fontsize + 3) },
                        new RowDefinition { Height = GridLength.Auto },
                    },
                    Margin = new Thickness(1, 1, 0, 0)
                };

                grid.Children.Add(boxStatusBackColor, 0, 0);


                // The marker column is likewise fontsize + 3 wide, one unit more than the square,
                // which End alignment pushes to the column's right side. The Star column gives the
                // text the rest of the width.
                Grid grid1 = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition{ Width = new GridLength(fontsize + 3) },
                        new ColumnDefinition{ Width = GridLength.Star }
                    },
                    RowDefinitions =
                    {
                        new RowDefinition {Height = GridLength.Auto}
                    }
                };

                grid1.Children.Add(grid, 0, 0);
                grid1.Children.Add(topstack, 1, 0);

                // As in the default branch, the grid replaces the cell's view and its margin is
                // cleared to 0.
                View = grid1;
                View.Margin = new Thickness(0);
            }

        }
    }
}
