/*
 * Builds the list cell for one already booked service entry. The left column stacks an image with
 * the "Erfasst" and "Gestoppt" time labels, and the right column shows the employee name, date and
 * time, description and internal notes. The constructor reads the stored "fontSize" preference
 * once. A value of 0 selects a layout with fixed sizes, while any other value resizes the main
 * labels and derives column and row sizes from it. Both branches bind labels by property name to
 * the cell's BindingContext and hide the description and notes blocks through bound flags.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using fenriRen.BaseElements;
using Xamarin.Essentials;

namespace fenriRen.Views.CSViews.ListViewCells
{
	/// <summary>
	/// Viewcell für die bereits gebuchten Leistungen
	/// </summary>
	public class ServiceViewCell : ViewCell
	{
		public ServiceViewCell ()
		{  
			
			// Preferences.Get returns the default 0 when no size has been stored, so the
			// fixed-size layout is used until a font size is saved.
			int fSize = Preferences.Get ("fontSize", 0);

			// Placed in the 40-high top row of the left column, with its source bound to the
			// item's ServiceType value.
			var imageService = new Image {
				HorizontalOptions = LayoutOptions.Start,
				VerticalOptions = LayoutOptions.Start,
				Aspect = Aspect.AspectFit,
				Margin = 5
			};

			// The four time labels keep font size 10 in both branches; only the height of their
			// rows changes with fSize.
			var stoppedTime = new BaseLabel {
				FontSize = 10,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				Margin = new Thickness (0, 0, 0, 2),
				LineBreakMode = LineBreakMode.NoWrap,
				VerticalOptions = LayoutOptions.StartAndExpand
			};

			var capturedTime = new BaseLabel {
				FontSize = 10,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				Margin = new Thickness (0, 0, 0, 2),
				LineBreakMode = LineBreakMode.NoWrap,
				VerticalOptions = LayoutOptions.StartAndExpand
			};

			var stoppTimeText = new BaseLabel {
				FontSize = 10,
				TextColor = Xamarin.Forms.Color.Gray,
				Text = "Gestoppt:",
				HorizontalOptions = LayoutOptions.StartAndExpand,
				Margin = new Thickness (0, 0, 0, 0),
				LineBreakMode = LineBreakMode.NoWrap,
				VerticalOptions = LayoutOptions.StartAndExpand
			};

			var captureTimeText = new BaseLabel {
				FontSize = 10,
				TextColor = Xamarin.Forms.Color.Gray,
				Text = "Erfasst:",
				HorizontalOptions = LayoutOptions.StartAndExpand,
				Margin = new Thickness (0, 0, 0, 0),
				LineBreakMode = LineBreakMode.NoWrap,
				VerticalOptions = LayoutOptions.StartAndExpand
			};



			// Truncates at the tail on one line so a long employee name cannot push the layout
			// wider.
			var eName = new BaseLabel {
				LineBreakMode = LineBreakMode.TailTruncation,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				FontAttributes = FontAttributes.Bold
			};

			var lDescription = new BaseLabel {
				TextColor = Xamarin.Forms.Color.Gray,
				FontSize = 12,
				HeightRequest = 70,
				VerticalOptions = LayoutOptions.FillAndExpand
			};

			var lDescriptionStandard = new BaseLabel {
				TextColor = Xamarin.Forms.Color.Gray,
				FontSize = 12
			};

			var internalNotes = new BaseLabel {
				TextColor = Xamarin.Forms.Color.Green,
				FontSize = 12
			};

			var lDate = new BaseLabel {
				FontSize = 12
			};

			var lTime = new BaseLabel {
				LineBreakMode = LineBreakMode.TailTruncation,
				TextColor = Xamarin.Forms.Color.Gray,
				FontSize = 12
			};

			var lContactName = new BaseLabel {
				LineBreakMode = LineBreakMode.TailTruncation,
				TextColor = Xamarin.Forms.Color.Gray,
				FontSize = 12
			};

			// All bindings are set once here, before the branch, so both layouts show the same
			// item properties.
			imageService.SetBinding (Image.SourceProperty, new Binding ("ServiceType")); 
			stoppedTime.SetBinding (Label.TextProperty, new Binding ("StoppedTimeDisplayValue"));
			eName.SetBinding (Label.TextProperty, new Binding ("EmployeeName"));
			lDate.SetBinding (Label.TextProperty, new Binding ("Date"));
			lTime.SetBinding (Label.TextProperty, new Binding ("Time"));
			lDescription.SetBinding (Label.TextProperty, new Binding ("Description"));
			lDescription.SetBinding (View.IsVisibleProperty, new Binding ("StandardDescription")); 
			lDescriptionStandard.SetBinding (Label.TextProperty, new Binding ("Description")); 
			capturedTime.SetBinding (Label.TextProperty, new Binding ("CapturedTimeDisplayValue"));
			internalNotes.SetBinding (Label.TextProperty, new Binding ("InternalNotes"));
			lContactName.SetBinding (Label.TextProperty, new Binding ("CustomerContactName"));

			// Fixed-size layout: the left column is 51 wide and the date column is 65 wide.
			if (fSize == 0) {
				var imageGrid = new Grid {
					ColumnDefinitions = new ColumnDefinitionCollection {
						new ColumnDefinition { Width = 51 },
						new ColumnDefinition { Width = GridLength.Star },
					},
					RowDefinitions = new RowDefinitionCollection {
						new RowDefinition { Height = GridLength.Auto }
					},
					HorizontalOptions = LayoutOptions.StartAndExpand, 
					VerticalOptions = LayoutOptions.StartAndExpand
				};

				// Sets the height of each of the four label rows under the image. The rows sum to
				// 40 + 4 × 10 = 80 on most platforms and 40 + 4 × 15 = 100 on Android, before row
				// spacing and padding.
				var textHeight = 10;
				if (Device.RuntimePlatform == Device.Android) {
					textHeight = 15;
				}
				var captureTimeGrid = new Grid {
					RowDefinitions = new RowDefinitionCollection {
						new RowDefinition { Height = 40 },
						new RowDefinition { Height = textHeight },
						new RowDefinition { Height = textHeight },
						new RowDefinition { Height = textHeight },
						new RowDefinition { Height = textHeight }
					},
					VerticalOptions = LayoutOptions.StartAndExpand, 
					HorizontalOptions = LayoutOptions.StartAndExpand,
					Padding = new Thickness (5, 5, 0, 0)
				};

				// Single-column stack from top to bottom: image, "Erfasst:" caption, captured
				// value, "Gestoppt:" caption, stopped value.
				captureTimeGrid.Children.Add (imageService, 0, 0);
				captureTimeGrid.Children.Add (captureTimeText, 0, 1);
				captureTimeGrid.Children.Add (capturedTime, 0, 2);
				captureTimeGrid.Children.Add (stoppTimeText, 0, 3);
				captureTimeGrid.Children.Add (stoppedTime, 0, 4);

				imageGrid.Children.Add (captureTimeGrid, 0, 0);

				// The date gets a fixed 65-wide column, and the time fills the rest, truncating at
				// its tail when space runs out.
				var dateTimeGrid = new Grid { 
					ColumnDefinitions = new ColumnDefinitionCollection {
						new ColumnDefinition { Width = 65 },
						new ColumnDefinition { Width = GridLength.Star },
					},
				};

				dateTimeGrid.Children.Add (lDate, 0, 0);
				dateTimeGrid.Children.Add (lTime, 1, 0);

				var lDescriptionGrid = new Grid { 
					RowDefinitions = new RowDefinitionCollection {
						new RowDefinition { Height = GridLength.Auto }
					},
					RowSpacing = 0,
					ColumnSpacing = 0,
					HorizontalOptions = LayoutOptions.FillAndExpand, 
					VerticalOptions = LayoutOptions.FillAndExpand
				};

				lDescriptionGrid.Children.Add (lDescriptionStandard, 0, 0);
				// TwoWay binding, so the block shows only while the item's TextIsVisible is true,
				// and any change to the grid's IsVisible is written back to that property.
				lDescriptionGrid.SetBinding (View.IsVisibleProperty, new Binding ("TextIsVisible", BindingMode.TwoWay));

				// Right-hand stack with four rows: name (auto), date and time (fixed 15),
				// description (auto), internal notes (auto).
				var Grid = new Grid { 
					RowDefinitions = new RowDefinitionCollection {
						new RowDefinition { Height = GridLength.Auto },
						new RowDefinition { Height = 15 },
						new RowDefinition { Height = GridLength.Auto },
						new RowDefinition { Height = GridLength.Auto },

					},
					VerticalOptions = LayoutOptions.StartAndExpand, 
					HorizontalOptions = LayoutOptions.StartAndExpand

				};

				var internalNotesGrid = new Grid {
					RowSpacing = 0,
					ColumnSpacing = 0,
					HorizontalOptions = LayoutOptions.FillAndExpand, 
					VerticalOptions = LayoutOptions.FillAndExpand
				};

				internalNotesGrid.Children.Add (internalNotes);
				// Shows the green internal notes only while the item's InternalNotesIsVisible is
				// true; like the description block, the binding is TwoWay.
				internalNotesGrid.SetBinding (View.IsVisibleProperty, new Binding ("InternalNotesIsVisible", BindingMode.TwoWay));

				Grid.Children.Add (eName, 0, 0);
				Grid.Children.Add (dateTimeGrid, 0, 1);
				Grid.Children.Add (lDescriptionGrid, 0, 2);
				Grid.Children.Add (internalNotesGrid, 0, 3);

				imageGrid.Children.Add (Grid, 1, 0);
							 
				// The outer two-column grid becomes the cell's content, with the time column on
				// the left and the text stack on the right.
				View = imageGrid;
			} else {
				
				// Applies the stored size to the main text labels. The caption and time labels in
				// the left column are left at size 10.
				eName.FontSize = fSize;
				lDate.FontSize = fSize;
				lTime.FontSize = fSize;
				lDescription.FontSize = fSize;
				lDescriptionStandard.FontSize = fSize;
				internalNotes.FontSize = fSize;
				lContactName.FontSize = fSize;

				// The left column grows with the font size. For example, fSize 18 gives 18 + 38 =
				// 56, compared with the fixed 51 of the other branch.
				var imageGrid = new Grid {
					ColumnDefinitions = new ColumnDefinitionCollection {
						new ColumnDefinition { Width = fSize + 38 },
						new ColumnDefinition { Width = GridLength.Star },
					},
					RowDefinitions = new RowDefinitionCollection {
						new RowDefinition { Height = GridLength.Auto }
					},
					HorizontalOptions = LayoutOptions.StartAndExpand, 
					VerticalOptions = LayoutOptions.StartAndExpand
				};

				// Each label row is fSize high. With fSize 18, the rows sum to 40 + 4 × 18 = 112
				// before spacing and padding.
				var captureTimeGrid = new Grid {
					RowDefinitions = new RowDefinitionCollection {
						new RowDefinition { Height = 40 },
						new RowDefinition { Height = fSize },
						new RowDefinition { Height = fSize },
						new RowDefinition { Height = fSize },
						new RowDefinition { Height = fSize }
					},
					VerticalOptions = LayoutOptions.StartAndExpand, 
					HorizontalOptions = LayoutOptions.StartAndExpand,
					Padding = new Thickness (5, 5, 0, 0)
				};

				captureTimeGrid.Children.Add (imageService, 0, 0);
				captureTimeGrid.Children.Add (captureTimeText, 0, 1);
				captureTimeGrid.Children.Add (capturedTime, 0, 2);
				captureTimeGrid.Children.Add (stoppTimeText, 0, 3);
				captureTimeGrid.Children.Add (stoppedTime, 0, 4);

				imageGrid.Children.Add (captureTimeGrid, 0, 0);

				// With larger text, the date column sizes itself to the date label instead of
				// using the fixed 65 width.
				var dateTimeGrid = new Grid { 
					ColumnDefinitions = new ColumnDefinitionCollection {
						new ColumnDefinition { Width = GridLength.Auto },
						new ColumnDefinition { Width = GridLength.Star },
					},
				};

				dateTimeGrid.Children.Add (lDate, 0, 0);
				dateTimeGrid.Children.Add (lTime, 1, 0);

				var lDescriptionGrid = new Grid { 
					RowDefinitions = new RowDefinitionCollection {
						new RowDefinition { Height = GridLength.Auto }
					},
					RowSpacing = 0,
					ColumnSpacing = 0,
					HorizontalOptions = LayoutOptions.FillAndExpand, 
					VerticalOptions = LayoutOptions.FillAndExpand
				};

				lDescriptionGrid.Children.Add (lDescriptionStandard, 0, 0);
				lDescriptionGrid.SetBinding (View.IsVisibleProperty, new Binding ("TextIsVisible", BindingMode.TwoWay));

				// The date row is fSize + 3 high, for example 21 for fSize 18, leaving a little
				// room above the enlarged date and time text.
				var Grid = new Grid { 
					RowDefinitions = new RowDefinitionCollection {
						new RowDefinition { Height = GridLength.Auto },
						new RowDefinition { Height = fSize + 3 },
						new RowDefinition { Height = GridLength.Auto },
						new RowDefinition { Height = GridLength.Auto },

					},
					VerticalOptions = LayoutOptions.StartAndExpand, 
					HorizontalOptions = LayoutOptions.StartAndExpand

				};

				var internalNotesGrid = new Grid {
					RowSpacing = 0,
					ColumnSpacing = 0,
					HorizontalOptions = LayoutOptions.FillAndExpand, 
					VerticalOptions = LayoutOptions.FillAndExpand
				};

				internalNotesGrid.Children.Add (internalNotes);
				// Same TwoWay visibility rule as in the fixed-size branch, so both layouts react
				// to the same item flags.
				internalNotesGrid.SetBinding (View.IsVisibleProperty, new Binding ("InternalNotesIsVisible", BindingMode.TwoWay));
				Grid.Children.Add (eName, 0, 0);
				Grid.Children.Add (dateTimeGrid, 0, 1);
				Grid.Children.Add (lDescriptionGrid, 0, 2);
				Grid.Children.Add (internalNotesGrid, 0, 3);

				imageGrid.Children.Add (Grid, 1, 0);

				// Each branch assigns View exactly once; the constructor never rebuilds the layout
				// if the preference changes later.
				View = imageGrid;
			}
				
		}


	}
}
