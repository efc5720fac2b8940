/*
 * Builds one table row for a record field. The constructor first settles the caption and value
 * colours. The field type then decides which layout becomes the cell's View and usually fixes the
 * row height at 50. Label shows the caption and a truncated value in a two-column grid. DetailData
 * adds a round colour swatch in a third column, Text uses an editable entry, LongText a wrapping
 * label, and Boolean a read-only checkbox. Several field types leave the cell without a View, and
 * enum values not listed throw.
 */
using System;
using fenriRen.BaseElements;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Enums;
using Syncfusion.XForms.Border;
using Xamarin.Forms;

namespace fenriRen.Views.SimpleEditorView
{
    public class DefaultEditorViewCell : ViewCell
    {
        /// <summary>
        /// Keeps the canTapped argument as given, even for Text cells, where IsEnabled is later
        /// forced to true.
        /// </summary>
        public readonly bool CanTapped;

        /// <summary>
        /// isVisible is applied only by the Label and Boolean layouts; the other layouts ignore it.
        /// </summary>
        public DefaultEditorViewCell(string caption, string value, FieldDataType fieldDataType, object captionColor = null, object valueColor = null, bool canTapped = false, string hexaColor = null, bool isVisible = true)
        {
            CanTapped = canTapped;
            // A cell responds to taps only when canTapped is set; the Text case overrides this
            // further down.
            IsEnabled = canTapped;
            // Value colour precedence, from lowest to highest, is the gray default, then
            // hexaColor, then valueColor, then the tapped colour. For example, canTapped true with
            // hexaColor "#45A0FF" ends with ColorHelper.GetTappedColor.
            var vc = Color.Gray;
            if (!string.IsNullOrEmpty(hexaColor))
            {
                vc = Color.FromHex(hexaColor);
            }

            var cc = Color.Black;
            if (captionColor != null)
            {
                // captionColor and valueColor are typed object but are unboxed with a cast to
                // Color, so passing anything other than a boxed Color throws InvalidCastException.
                cc = (Color)captionColor;
            }

            if (valueColor != null)
            {
                vc = (Color)valueColor;
            }
            if (canTapped)
            {
                vc = ColorHelper.GetTappedColor;
            }
            // The caption label is shared by the Label, DetailData, Text and Boolean layouts;
            // LongText shows only the value.
            var l = new BaseLabel
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = caption,
                TextColor = cc,
                FontSize = 14
            };

            switch (fieldDataType)
            {
                
                case FieldDataType.Label:
                {
                    Height = 50;
                    var l2 = new BaseLabel
                    {
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.EndAndExpand,
                        LineBreakMode = LineBreakMode.TailTruncation,
                        TextColor = vc,
                        Text = value,
                    };

                    // The Auto column keeps the caption at its natural width while the Star column
                    // gives the value the rest of the row. TailTruncation cuts off a value too
                    // long to fit.
                    var grid = new Grid
                    {
                        ColumnDefinitions =
                        {
                            new ColumnDefinition
                            {
                                Width = GridLength.Auto
                            },
                            new ColumnDefinition
                            {
                                Width = GridLength.Star
                            }
                        },
                        Padding = new Thickness(20, 0, 20, 0),
                        BackgroundColor = Color.White,
                        Children =
                        {
                            {l, 0, 0 },
                            {l2, 1, 0 },
                        },
                        IsVisible = isVisible
                    };

                    
                    View = grid;
                    break;
                }
               
                case FieldDataType.DetailData:
                {
                    // Three columns hold the caption, the value, and an auto-width column for the
                    // swatch.
                    var grid = new Grid
                    {
                        Padding = new Thickness(20, 0, 20, 0),
                        HeightRequest = 50,
                        BackgroundColor = Color.White,
                        ColumnDefinitions =
                        {
                            new ColumnDefinition
                            {
                                Width = GridLength.Auto
                            },
                            new ColumnDefinition
                            {
                                Width = GridLength.Star
                            },
                            new ColumnDefinition
                            {
                                Width = GridLength.Auto
                            }
                        }
                    };
                    // The value text is always gray here; vc colours the swatch instead.
                    var l2 = new BaseLabel
                    {
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.EndAndExpand,
                        LineBreakMode = LineBreakMode.TailTruncation,
                        TextColor = Color.Gray,
                        Text = value,
                    };
                    // A 20 by 20 border with corner radius 20 draws a rounded swatch filled with
                    // the value colour and outlined in black.
                    var fcb = new SfBorder
                    {
                        BorderWidth = 0.5,
                        BorderColor = Color.Black,
                        Margin = new Thickness(10),
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Center,
                        HeightRequest = 20,
                        CornerRadius = 20,
                        WidthRequest = 20,
                        BackgroundColor = vc
                    };

                  
                    grid.Children.Add(l, 0, 0);
                    grid.Children.Add(l2, 1, 0);
                    grid.Children.Add(fcb, 2, 0);
                    View = grid;
                    Height = 50;
                    break;
                }
                

                case FieldDataType.Text:
                {
                    Height = 50;
                    var sl = new StackLayout
                    {
                        BackgroundColor = Color.White,
                        Orientation = StackOrientation.Horizontal,
                        Padding = new Thickness(20, 0, 20, 0),
                    };


                    // The entry fills the space after the caption and right-aligns its text.
                    var entry = new BaseEntry()
                    {
                        TextColor = vc,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Text = value,
                        HorizontalTextAlignment = TextAlignment.End
                    };
                    sl.Children.Add(l);
                    sl.Children.Add(entry);
               
                    View = sl;
                    // Forces the cell enabled whatever canTapped was, overriding the earlier
                    // assignment; the CanTapped field still keeps the passed value.
                    IsEnabled = true;
                    break;
                }

                case FieldDataType.LongText:
                {
                    // The LongText layout has no caption: the value label with margins is the
                    // whole View.
                    var l2 = new BaseLabel

                    {
                        VerticalOptions = LayoutOptions.StartAndExpand,
                        HorizontalOptions = LayoutOptions.StartAndExpand,
                        TextColor = vc,
                        Text = value,
                        FontSize = 14,
                        Margin = new Thickness(20, 5, 20, 5),
                        MinimumHeightRequest = 50
                    };
                    // A null or empty value pins both the row and the label to 50; otherwise
                    // Height is not assigned.
                    if (string.IsNullOrEmpty(value))
                    {
                        Height = 50;
                        l2.HeightRequest = 50;
                    }

                    View = l2;
                    break;
                }

                case FieldDataType.Boolean:
                {
                    Height = 50;
                    // TryParse accepts "true" or "false" in any letter case. Null, empty or any
                    // other text leaves boolValue false, so the box shows unchecked.
                    bool.TryParse(value, out var boolValue);
                    var sl = new StackLayout
                    {
                        BackgroundColor = Color.White,
                        Orientation = StackOrientation.Horizontal,
                        Margin = new Thickness(20, 0, 0, 0),
                    };
                    // Disabled, so the box only displays the value and cannot be toggled.
                    var bc = new CheckBox
                    {
                        HorizontalOptions = LayoutOptions.EndAndExpand,
                        VerticalOptions = LayoutOptions.Center,
                        IsChecked = boolValue,
                        IsEnabled = false,
                        Visual = VisualMarker.Material
                    };
                    sl.Children.Add(l);
                    sl.Children.Add(bc);
                    sl.IsVisible = isVisible;
                    View = sl;
                    break;
                }

                // These types return before View is assigned, leaving a cell with no content and
                // no set height.
                case FieldDataType.Date:
                case FieldDataType.Time:
                case FieldDataType.DateTime:
                case FieldDataType.Lookup:
                case FieldDataType.SelectionList:
                case FieldDataType.Image:
                case FieldDataType.ImageList:
                case FieldDataType.EMailAddress:
                case FieldDataType.Html:
                case FieldDataType.Float:
                case FieldDataType.Integer:
                case FieldDataType.DetailDataFunction:
                    return;
                // Any enum value not listed above throws, so a new FieldDataType member needs a
                // case here.
                default:
                    throw new ArgumentOutOfRangeException(nameof(fieldDataType), fieldDataType, null);
            }
        }
    }
}
