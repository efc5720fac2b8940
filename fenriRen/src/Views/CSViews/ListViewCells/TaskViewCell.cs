/*
 * Builds a list row for a task, with data-bound labels and a priority icon arranged in a
 * two-column grid. The constructor reads the stored font size preference once. A nonzero value
 * replaces every label's size and scales the icon and its column. Zero keeps a fixed 15-unit icon
 * column and each label's own size. The bindings are plain property names resolved against the
 * row's bound item.
 */
using Xamarin.Forms;
using fenriRen.Models;
using Syncfusion.XForms.ListView;
using fenriRen.BaseElements;
using Xamarin.Essentials;
namespace fenriRen.Views.CSViews.ListViewCells
{
    public class TaskViewCell : ViewCell
    {
        public TaskViewCell()
        {
            // A missing preference yields 0, which selects the default layout below; because it is
            // read only here, a later change affects only cells constructed afterwards.
            int fontSize = Preferences.Get("fontSize", 0);

            BaseLabel TaskCellHeader = new BaseLabel()
			{				
				LineBreakMode = LineBreakMode.TailTruncation,
				FontAttributes = FontAttributes.Bold
			};
			
			BaseLabel AccountCellAddress = new BaseLabel()
			{
				LineBreakMode = LineBreakMode.TailTruncation,
				FontSize=12
			};

			BaseLabel TaskCellDateLabel = new BaseLabel()
			{
				LineBreakMode = LineBreakMode.TailTruncation,
				FontSize=12
			};

			BaseLabel AccountLabelType = new BaseLabel()
			{
				LineBreakMode = LineBreakMode.TailTruncation,
				FontSize = 12
			};

			Image priorityImage = new Image()
			{
				Aspect = Aspect.AspectFit,
				HorizontalOptions = LayoutOptions.Start,
				VerticalOptions = LayoutOptions.Start,
				HeightRequest=15
			};

			BaseLabel statusLabel = new BaseLabel()
			{
				TextColor = Color.Gray,                
				FontSize = 12
			};
            
			// Binding paths are strings looked up at runtime, so renaming a model property leaves
			// the label blank instead of causing a build error.
			TaskCellHeader.SetBinding(BaseLabel.TextProperty, "Name");
			AccountCellAddress.SetBinding(BaseLabel.TextProperty, "AddressName");
			AccountLabelType.SetBinding(BaseLabel.TextProperty, "ProcessingStackName");
			TaskCellDateLabel.SetBinding(BaseLabel.TextProperty, "StartAndEmployee");
			statusLabel.SetBinding(BaseLabel.TextProperty, "Description");
			priorityImage.SetBinding(Image.SourceProperty, "PriorityIcon");
			// The description line is shown only while TextIsVisible is true, so the row keeps one
			// layout whether or not a status text applies.
			statusLabel.SetBinding(BaseLabel.IsVisibleProperty, "TextIsVisible", BindingMode.TwoWay);

			if (fontSize != 0)
            {
				TaskCellHeader.FontSize = fontSize;
				AccountCellAddress.FontSize = fontSize;
				AccountLabelType.FontSize = fontSize;
				statusLabel.FontSize = fontSize;
				TaskCellDateLabel.FontSize = fontSize;
				// The icon grows with the text: a fontSize of 16 gives an image 19 high and,
				// below, a first column 19 wide.
				priorityImage.HeightRequest = fontSize + 3;

				Grid grid = new Grid
				{
					ColumnDefinitions =
				{
					new ColumnDefinition {Width = fontSize + 3},
					new ColumnDefinition {Width = GridLength.Star}
				},
					RowDefinitions =
				{
					new RowDefinition {Height = GridLength.Auto},
					new RowDefinition {Height = GridLength.Auto},
				}
				};

				StackLayout HeaderAccount = new StackLayout
				{
					Orientation = StackOrientation.Vertical,
					Children =
				{
					TaskCellHeader,AccountCellAddress,AccountLabelType,TaskCellDateLabel
				}
				};

				// A single-cell grid wraps the icon so its margin shifts it 3 units down and 1
				// right of the column edge.
				Grid accStatusGrid = new Grid
				{
					RowDefinitions =
				{
					new RowDefinition {Height = GridLength.Auto}
				},
					Margin = new Thickness(1, 3, 0, 0),
				};

				accStatusGrid.Children.Add(priorityImage, 0, 0);

				// The icon and the stacked labels share row 0, and the status label sits under the
				// labels in column 1, leaving row 1 of column 0 empty.
				grid.Children.Add(accStatusGrid, 0, 0);
				grid.Children.Add(HeaderAccount, 1, 0);
				grid.Children.Add(statusLabel, 1, 1);

				View = grid;
			}
            else
            {
				// Mirrors the layout above but fixes the icon column and the icon row at 15,
				// matching the image's initial HeightRequest.
				Grid grid = new Grid
				{
					ColumnDefinitions =
				{
					new ColumnDefinition {Width = 15},
					new ColumnDefinition {Width = GridLength.Star}
				},
					RowDefinitions =
				{
					new RowDefinition {Height = GridLength.Auto},
					new RowDefinition {Height = GridLength.Auto},
				}
				};

				StackLayout HeaderAccount = new StackLayout
				{
					Orientation = StackOrientation.Vertical,
					Children =
				{
					TaskCellHeader,AccountCellAddress,AccountLabelType,TaskCellDateLabel
				}
				};

				Grid accStatusGrid = new Grid
				{
					RowDefinitions =
				{
					new RowDefinition {Height = 15}
				},
					Margin = new Thickness(1, 3, 0, 0),
				};

				accStatusGrid.Children.Add(priorityImage, 0, 0);

				grid.Children.Add(accStatusGrid, 0, 0);
				grid.Children.Add(HeaderAccount, 1, 0);
				grid.Children.Add(statusLabel, 1, 1);

				View = grid;
			}


        }
    }

}
