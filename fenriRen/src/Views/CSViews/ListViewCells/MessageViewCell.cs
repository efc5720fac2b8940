/*
 * Builds the row shown for one message in a list and binds each part to a property on the row's
 * binding context. The row has a sender and date header, a subject line, the message text and a
 * narrow column of status indicators, with a selection checkbox to the left. A stored "fontSize"
 * preference picks between two layouts. A value of 0 gives fixed sizes and fixed row heights. Any
 * other value is applied to every label and also sets the sizes of the indicators and of their
 * column.
 */
using fenriRen.BaseElements;
using fenriRen.EditElements;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
    public class MessageViewCell: ViewCell
    {
        public MessageViewCell()
        {
            // Preferences.Get returns 0 when no "fontSize" value has been stored, so a fresh
            // install takes the fixed-size branch below. The value is read once per cell
            // construction, so a change only affects cells created afterwards.
            int fontSize = Preferences.Get("fontSize", 0);

            BaseLabel addressLabel = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Start
            };

            BaseLabel dateLabel = new BaseLabel
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                HorizontalTextAlignment = TextAlignment.End,
                TextColor = Color.Gray,
                FontSize = 12
            };

            BaseLabel subjectLabel = new BaseLabel
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };

            // This is the preview form of the text: HeightRequest 40 limits how much of Content
            // shows. fullContentLabel binds the same Content with no height request, and the two
            // are placed in the same grid cell further down.
            BaseLabel contentLabel = new BaseLabel
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                TextColor = Color.Gray,
                FontSize = 12,
                HeightRequest = 40
            };

            BaseLabel fullContentLabel = new BaseLabel
            {
                TextColor = Color.Gray,
                FontSize = 12
            };

            // With a 12 by 12 size and a corner radius of 12, the box is drawn as a round dot. The
            // scaled branch keeps all three values equal for the same reason.
            EditBoxView isUnreadCircle = new EditBoxView
            {
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(2,3,0,0),
                CornerRadius = 12,
                WidthRequest = 12,
                HeightRequest = 12,
                BackgroundColor = Color.DodgerBlue
            };

            Image isFlaggedImage = new Image
            {
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(2,2,0,0)
            };

            Image hasAttachmentImage = new Image
            {
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(2,2,0,0)
            };

            // This box has no fixed color; its background comes entirely from the StatusColor
            // binding below.
            BoxView categorycircle = new BoxView
            {
                HeightRequest = 13,
                WidthRequest = 13,
                Margin = new Thickness(2,2,0,0)
            };

            CheckBox checkBox = new CheckBox
            {
                WidthRequest = 30,
                Color = Color.Gray
            };

            //bindings

            addressLabel.SetBinding(Label.TextProperty, "DisplayEmailAddress");
            dateLabel.SetBinding(Label.TextProperty, "TransferTimeDisplayValue");
            subjectLabel.SetBinding(Label.TextProperty, "Subject");
            contentLabel.SetBinding(Label.TextProperty, "Content");
            // Which of the two content labels is visible depends only on the item's
            // StandardContent and FullContent values. Nothing in this cell makes them exclusive,
            // and they share one cell of contentH.
            contentLabel.SetBinding(VisualElement.IsVisibleProperty, "StandardContent");
            fullContentLabel.SetBinding(Label.TextProperty, "Content");
            fullContentLabel.SetBinding(VisualElement.IsVisibleProperty, "FullContent");
            isUnreadCircle.SetBinding(VisualElement.IsVisibleProperty, "ShowReadState");
            hasAttachmentImage.SetBinding(Image.SourceProperty, "HasAttachmentsDisplayValue");
            isFlaggedImage.SetBinding(Image.SourceProperty, "ActionIcon");
            // Because this binding is TwoWay, any change to the box's BackgroundColor would also
            // be written back to StatusColor on the item.
            categorycircle.SetBinding(VisualElement.BackgroundColorProperty, "StatusColor", BindingMode.TwoWay);
            // TwoWay, so ticking or clearing the box writes the selection back to the item's
            // IsSelected, not only the other way round.
            checkBox.SetBinding(CheckBox.IsCheckedProperty, "IsSelected", BindingMode.TwoWay);
            // The selection box is used in both layouts and is shown only while multi-select is
            // active.
            checkBox.SetBinding(VisualElement.IsVisibleProperty, "ShowMultiSelect", BindingMode.TwoWay);

            // 0 means no stored preference. This branch uses the labels' own and hard-coded sizes,
            // and the else branch scales everything from fontSize.
            if (fontSize == 0)
            {

                // In this layout the address gets the star column and is tail-truncated to the
                // space the date's Auto column leaves. The header row is a fixed 20 units high.
                Grid firstH = new Grid
                {
                    ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star},
                    new ColumnDefinition {Width = GridLength.Auto}
                },
                    RowDefinitions =
                {
                    new RowDefinition {Height = new GridLength(20)}
                },
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                firstH.Children.Add(addressLabel, 0, 0);
                firstH.Children.Add(dateLabel, 1, 0);




                // There are four fixed 15-unit rows, 60 units in all, so each indicator keeps its
                // slot in the order unread, category, attachment, flag, even when one has no image
                // or is hidden.
                Grid dot = new Grid
                {
                    RowDefinitions =
                {
                    new RowDefinition {Height = new GridLength(15)},
                    new RowDefinition {Height = new GridLength(15)},
                    new RowDefinition {Height = new GridLength(15)},
                    new RowDefinition {Height = new GridLength(15)}
                }
                };
                dot.Children.Add(isUnreadCircle, 0, 0);
                dot.Children.Add(categorycircle, 0, 1);
                dot.Children.Add(hasAttachmentImage, 0, 2);
                dot.Children.Add(isFlaggedImage, 0, 3);


                // Both content labels go into the single cell (0,0) of this grid, so the visible
                // one takes the same place whichever it is.
                Grid contentH = new Grid
                {
                    RowDefinitions =
                {
                    new RowDefinition {Height = GridLength.Auto}
                },
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                contentH.Children.Add(contentLabel, 0, 0);
                contentH.Children.Add(fullContentLabel, 0, 0);


                // The header and subject rows are each held to 15 units. Only the content row,
                // which is Auto, grows with the visible content label.
                Grid valueH = new Grid
                {
                    RowDefinitions =
                {
                    new RowDefinition {Height = new GridLength(15)},
                    new RowDefinition {Height = new GridLength(15)},
                    new RowDefinition {Height = GridLength.Auto}
                },
                    VerticalOptions = LayoutOptions.StartAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                valueH.Children.Add(firstH, 0, 0);
                valueH.Children.Add(subjectLabel, 0, 1);
                valueH.Children.Add(contentH, 0, 2);

                // A fixed 15-unit column carries the indicator grid, and the star column gives all
                // remaining width to the text.
                Grid cellContent = new Grid
                {
                    ColumnDefinitions =
                {
                    new ColumnDefinition {Width = new GridLength(15)},
                    new ColumnDefinition {Width = GridLength.Star}
                },
                    RowDefinitions =
                {
                    new RowDefinition {Height = GridLength.Auto}
                },

                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.StartAndExpand

                };
                cellContent.Children.Add(dot, 0, 0);
                cellContent.Children.Add(valueH, 1, 0);

                // The checkbox column is Auto, sized to the checkbox's 30-unit width request. Its
                // visibility is bound to ShowMultiSelect.
                Grid multiselectCell = new Grid
                {
                    ColumnDefinitions =
                        {
                            new ColumnDefinition { Width = GridLength.Auto },
                            new ColumnDefinition { Width = GridLength.Star },
                        }
                };

                multiselectCell.Children.Add(checkBox, 0, 0);
                multiselectCell.Children.Add(cellContent, 1, 0);

                // The finished tree is assigned to the cell only after every child has been added.
                View = multiselectCell;

            }
            else
            {
                // Example: with fontSize 16, all five labels use 16, the attachment and flag
                // images ask for 19 units of height, and the unread dot and category box become 18
                // by 18.
                addressLabel.FontSize = fontSize;
                dateLabel.FontSize = fontSize;
                subjectLabel.FontSize = fontSize;
                contentLabel.FontSize = fontSize;
                fullContentLabel.FontSize = fontSize;
                hasAttachmentImage.HeightRequest = fontSize + 3;
                isFlaggedImage.HeightRequest = fontSize + 3;
                isUnreadCircle.HeightRequest = fontSize + 2;
                isUnreadCircle.WidthRequest = fontSize + 2;
                isUnreadCircle.CornerRadius = fontSize + 2;
                categorycircle.HeightRequest = fontSize + 2;
                categorycircle.WidthRequest = fontSize + 2;

                // Here the column order is reversed from the default layout: the address column is
                // Auto and the date takes the star column. The row is Auto so it can grow with the
                // larger font.
                Grid firstH = new Grid
                {
                    ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto},
                    new ColumnDefinition {Width = GridLength.Star}
                },
                    RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto}
                },
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                firstH.Children.Add(addressLabel, 0, 0);
                firstH.Children.Add(dateLabel, 1, 0);

                // A StackLayout is used instead of fixed 15-unit rows, so each indicator takes the
                // height set from fontSize above.
                StackLayout dot = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Children =
                {
                    isUnreadCircle,
                    categorycircle,
                    hasAttachmentImage,
                    isFlaggedImage
                }
                };

                Grid contentH = new Grid
                {
                    RowDefinitions =
                {
                    new RowDefinition {Height = GridLength.Auto}
                },
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                contentH.Children.Add(contentLabel, 0, 0);
                contentH.Children.Add(fullContentLabel, 0, 0);


                // All three rows are Auto here, so the header and subject rows follow the scaled
                // font instead of the 15-unit heights of the default layout.
                Grid valueH = new Grid
                {
                    RowDefinitions =
                {
                    new RowDefinition {Height = GridLength.Auto},
                    new RowDefinition {Height = GridLength.Auto},
                    new RowDefinition {Height = GridLength.Auto}
                },
                    VerticalOptions = LayoutOptions.StartAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                valueH.Children.Add(firstH, 0, 0);
                valueH.Children.Add(subjectLabel, 0, 1);
                valueH.Children.Add(contentH, 0, 2);


                // The indicator column is fontSize + 3 wide. For 16 that is 19, the same as the
                // scaled image height and one unit wider than the 18-unit dot and category box.
                var firstColgRow = new ColumnDefinition
                {
                    Width = fontSize + 3
                };

                Grid cellContent = new Grid
                {
                    ColumnDefinitions =
                {
                    firstColgRow,
                    new ColumnDefinition {Width = GridLength.Star}
                },
                    RowDefinitions =
                {
                    new RowDefinition {Height = GridLength.Auto}
                },

                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.StartAndExpand

                };
                cellContent.Children.Add(dot, 0, 0);
                cellContent.Children.Add(valueH, 1, 0);

                Grid multiselectCell = new Grid
                {
                    ColumnDefinitions =
                        {
                            new ColumnDefinition { Width = GridLength.Auto },
                            new ColumnDefinition { Width = GridLength.Star },
                        }
                };

                multiselectCell.Children.Add(checkBox, 0, 0);
                multiselectCell.Children.Add(cellContent, 1, 0);

                // The checkbox wrapper is built the same way in both branches, so multi-select
                // behaves alike whichever layout is chosen.
                View = multiselectCell;

            }

        }
    }
}
