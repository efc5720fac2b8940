/*
 * Builds the message editor page in code: a hidden sender picker behind a grid of header rows for
 * To, Cc, Bcc, From, subject and attachments, above a rich-text editor that fills the rest. Cc,
 * Bcc, the attachment summary and the attachment strip start hidden. The fields below keep
 * references so other parts of the class can show these rows and read their text.
 */
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Schnittstellen;
using fenriRen.Views.OwnViews;
using Syncfusion.XForms.RichTextEditor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace fenriRen.Views.MessageViews
{
    public partial class MessageEditorPage : EditContentPage, IEditLookUpViewCell, IRemoveAttachment
    {
        #region Felder

        /// <summary>
        /// Kept hidden with height 1, so its list is only shown when opened from code.
        /// </summary>
        private Picker FromPicker;
        private Grid ContentGrid;
        private EditEntry ToEntry;
        /// <summary>
        /// Starts hidden together with CcGrid; both sit in the header grid between the To row and
        /// the Bcc rows.
        /// </summary>
        private BoxView CcLine;
        private Grid CcGrid;
        private EditEntry CcEntry;
        private BoxView BccLine;
        private Grid BccGrid;
        private EditEntry BccEntry;
        private BoxView FromLine;
        private Grid FromGrid;
        private Label FromCaptionLabel;
        private Label FromLabel;
        private BoxView SubjectLine;
        private Grid SubjectGrid;
        private EditEntry SubjectEntry;
        private BoxView AttachLine;
        private Grid AttachmentGrid;
        private Label AttachmentCountLabel;
        private Label AttachmentSizeLabel;
        private ScrollView AttachmentScrollView;
        private StackLayout AttachmentsStackLayout;
        private SfRichTextEditor ContentEditor;

        #endregion

        #region Layout

        /// <summary>
        /// Builds the page in code; every ContentGrid child is placed by row index, so rows must
        /// stay in step with the RowDefinitions list: separators sit in the 0.5-height rows, the
        /// rich-text editor takes the last (star) row.
        /// </summary>
        private void InitializeComponent()
        {
            var linkColor = Color.FromHex("#45A0FF");

            SetValue(EnableBackButtonOverrideProperty, true);

            var sendItem = new ToolbarItem { Text = "Senden" };
            sendItem.Clicked += Save_OnClicked;
            ToolbarItems.Add(sendItem);

            var rootGrid = new Grid { BackgroundColor = Color.Transparent };

            FromPicker = new Picker
            {
                HeightRequest = 1,
                IsVisible = false,
                ItemDisplayBinding = new Binding("Name")
            };
            FromPicker.Unfocused += FromPicker_OnUnfocused;
            FromPicker.SelectedIndexChanged += FromPicker_OnSelectedIndexChanged;
            rootGrid.Children.Add(FromPicker);

            ContentGrid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                RowSpacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions =
                {
                    new RowDefinition { Height = 40 },
                    new RowDefinition { Height = 0.5 },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = 0.5 },
                    new RowDefinition { Height = 40 },
                    new RowDefinition { Height = 0.5 },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = 0.5 },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                }
            };

            // An
            var toGrid = new Grid
            {
                Padding = new Thickness(15, 0, 10, 0),
                HeightRequest = 40,
                BackgroundColor = Color.White,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = 30 }
                }
            };
            toGrid.Children.Add(new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "An:",
                TextColor = Color.Gray,
                FontSize = 12
            }, 0, 0);
            ToEntry = new EditEntry
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                TextColor = Color.Black,
                BackgroundColor = Color.White,
                HorizontalTextAlignment = TextAlignment.Start,
                ReturnType = ReturnType.Next,
                IsSpellCheckEnabled = false
            };
            ToEntry.TextChanged += ToEntry_OnTextChanged;
            ToEntry.Unfocused += ToEntry_OnUnfocused;
            toGrid.Children.Add(ToEntry, 1, 0);
            var toAddImage = new Image { Source = "blueAdd.png", Aspect = Aspect.AspectFit, Margin = new Thickness(5) };
            var toAddTap = new TapGestureRecognizer();
            toAddTap.Tapped += OnTo;
            toAddImage.GestureRecognizers.Add(toAddTap);
            toGrid.Children.Add(toAddImage, 2, 0);
            ContentGrid.Children.Add(toGrid, 0, 0);

            // Cc
            CcLine = new BoxView
            {
                IsVisible = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Gray,
                HeightRequest = 0.5
            };
            ContentGrid.Children.Add(CcLine, 0, 1);

            CcGrid = new Grid
            {
                IsVisible = false,
                Padding = new Thickness(15, 0, 10, 0),
                HeightRequest = 40,
                BackgroundColor = Color.White,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = 30 }
                }
            };
            CcGrid.Children.Add(new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Cc:",
                TextColor = Color.Gray,
                FontSize = 12
            }, 0, 0);
            CcEntry = new EditEntry
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                TextColor = Color.Black,
                BackgroundColor = Color.White,
                HorizontalTextAlignment = TextAlignment.Start,
                ReturnType = ReturnType.Next,
                IsSpellCheckEnabled = false
            };
            CcEntry.Unfocused += CcEntry_OnUnfocused;
            CcGrid.Children.Add(CcEntry, 1, 0);
            var ccAddImage = new Image { Source = "blueAdd.png", Aspect = Aspect.AspectFit, Margin = new Thickness(5) };
            var ccAddTap = new TapGestureRecognizer();
            ccAddTap.Tapped += OnCc;
            ccAddImage.GestureRecognizers.Add(ccAddTap);
            CcGrid.Children.Add(ccAddImage, 2, 0);
            ContentGrid.Children.Add(CcGrid, 0, 2);

            // Bcc
            BccLine = new BoxView
            {
                IsVisible = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Gray,
                HeightRequest = 0.5
            };
            ContentGrid.Children.Add(BccLine, 0, 3);

            BccGrid = new Grid
            {
                IsVisible = false,
                Padding = new Thickness(15, 0, 10, 0),
                HeightRequest = 40,
                BackgroundColor = Color.White,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = 30 }
                }
            };
            BccGrid.Children.Add(new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Bcc:",
                TextColor = Color.Gray,
                FontSize = 12
            }, 0, 0);
            BccEntry = new EditEntry
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                TextColor = Color.Black,
                BackgroundColor = Color.White,
                HorizontalTextAlignment = TextAlignment.Start,
                ReturnType = ReturnType.Next,
                IsSpellCheckEnabled = false
            };
            BccEntry.Unfocused += BccEntry_OnUnfocused;
            BccGrid.Children.Add(BccEntry, 1, 0);
            var bccAddImage = new Image { Source = "blueAdd.png", Aspect = Aspect.AspectFit, Margin = new Thickness(5) };
            var bccAddTap = new TapGestureRecognizer();
            bccAddTap.Tapped += OnBcc;
            bccAddImage.GestureRecognizers.Add(bccAddTap);
            BccGrid.Children.Add(bccAddImage, 2, 0);
            ContentGrid.Children.Add(BccGrid, 0, 4);

            // Von
            FromLine = new BoxView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Gray,
                HeightRequest = 0.5
            };
            ContentGrid.Children.Add(FromLine, 0, 5);

            FromGrid = new Grid
            {
                Padding = new Thickness(15, 0, 10, 0),
                HeightRequest = 40,
                BackgroundColor = Color.White,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            var fromTap = new TapGestureRecognizer();
            fromTap.Tapped += From_Click;
            FromGrid.GestureRecognizers.Add(fromTap);
            FromCaptionLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Cc/Bcc, Von:",
                TextColor = Color.Gray,
                FontSize = 12
            };
            FromGrid.Children.Add(FromCaptionLabel, 0, 0);
            FromLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = linkColor
            };
            FromGrid.Children.Add(FromLabel, 1, 0);
            ContentGrid.Children.Add(FromGrid, 0, 6);

            // Betreff
            SubjectLine = new BoxView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Gray,
                HeightRequest = 0.5
            };
            ContentGrid.Children.Add(SubjectLine, 0, 7);

            SubjectGrid = new Grid
            {
                Padding = new Thickness(15, 0, 10, 0),
                HeightRequest = 40,
                BackgroundColor = Color.White,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = 1 },
                    new ColumnDefinition { Width = 30 }
                }
            };
            SubjectGrid.Children.Add(new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Betreff:",
                TextColor = Color.Gray,
                FontSize = 12
            }, 0, 0);
            SubjectEntry = new EditEntry
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                TextColor = Color.Black,
                HorizontalTextAlignment = TextAlignment.Start,
                BackgroundColor = Color.White
            };
            SubjectGrid.Children.Add(SubjectEntry, 1, 0);
            SubjectGrid.Children.Add(new BoxView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Gray,
                WidthRequest = 0.5
            }, 2, 0);
            var attachImage = new Image { Source = "attachment.png", Aspect = Aspect.AspectFit, Margin = new Thickness(5) };
            var attachTap = new TapGestureRecognizer();
            attachTap.Tapped += AddAttachment_Click;
            attachImage.GestureRecognizers.Add(attachTap);
            SubjectGrid.Children.Add(attachImage, 3, 0);
            ContentGrid.Children.Add(SubjectGrid, 0, 8);

            // Anhänge
            AttachLine = new BoxView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Gray,
                HeightRequest = 0.5
            };
            ContentGrid.Children.Add(AttachLine, 0, 9);

            AttachmentGrid = new Grid
            {
                IsVisible = false,
                Padding = new Thickness(10, 0, 15, 0),
                HeightRequest = 40,
                BackgroundColor = Color.White,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = 30 },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = 50 }
                }
            };
            var deleteImage = new Image
            {
                Aspect = Aspect.AspectFit,
                Source = "delete.png",
                Margin = new Thickness(5),
                WidthRequest = 30
            };
            var deleteTap = new TapGestureRecognizer();
            deleteTap.Tapped += DeleteAttachments_Click;
            deleteImage.GestureRecognizers.Add(deleteTap);
            AttachmentGrid.Children.Add(deleteImage, 0, 0);
            AttachmentCountLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                TextColor = Color.Black,
                FontSize = 12
            };
            AttachmentGrid.Children.Add(AttachmentCountLabel, 1, 0);
            AttachmentSizeLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                TextColor = Color.Gray,
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = 12
            };
            AttachmentGrid.Children.Add(AttachmentSizeLabel, 2, 0);
            var detailsLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                TextColor = linkColor,
                Text = "Details",
                HorizontalTextAlignment = TextAlignment.End,
                FontSize = 12
            };
            var detailsTap = new TapGestureRecognizer();
            detailsTap.Tapped += ShowAttachments_Click;
            detailsLabel.GestureRecognizers.Add(detailsTap);
            AttachmentGrid.Children.Add(detailsLabel, 3, 0);
            ContentGrid.Children.Add(AttachmentGrid, 0, 10);

            AttachmentsStackLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            AttachmentScrollView = new ScrollView
            {
                IsVisible = false,
                HeightRequest = 75,
                Orientation = ScrollOrientation.Horizontal,
                Content = AttachmentsStackLayout
            };
            ContentGrid.Children.Add(AttachmentScrollView, 0, 11);

            // Inhalt
            ContentEditor = new SfRichTextEditor
            {
                ToolbarOptions = (ToolbarOptions)79,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            ContentEditor.SetValue(SfRichTextEditor.BackgroundColorProperty, Color.White);
            ContentGrid.Children.Add(ContentEditor, 0, 12);

            rootGrid.Children.Add(ContentGrid);

            Content = rootGrid;
        }

        #endregion
    }
}
