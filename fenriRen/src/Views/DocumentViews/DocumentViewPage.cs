/*
 * Shows a document's bytes as a Xamarin.Forms view chosen by file type: image, Word, Excel, HTML,
 * text, e-mail, PDF and audio, with a red "unsupported" label as the fallback. The first
 * constructor builds the view through GetView. When a list control is passed, it lays an overlay
 * on top whose previous and next buttons fetch another record through ServiceHelper.LoadDocument
 * and rebuild the view in place. OnAppearing reloads the view when the "newRecordId" preference
 * names a record other than the one in recordId. The content field, the single overlay instance
 * and the page's "Speichern" toolbar item are replaced or reused on every reload.
 */
using System;
using System.IO;
using System.Linq;
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Views.OwnViews;
using MailBee.Mime;
using MsgReader.Outlook;
using Syncfusion.DocIO;
using Syncfusion.DocIO.DLS;
using Syncfusion.SfPdfViewer.XForms;
using Syncfusion.XlsIO;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Views.DocumentViews
{
    /// <summary>
    /// Every reload path follows the same steps: load the values, build a view with GetView, then
    /// wrap it in a Grid together with the overlay.
    /// </summary>
    public class DocumentViewPage : BaseContentPage
    {
        // Fields

        private string recordId;
        /// <summary>
        /// The view currently shown under the overlay; each navigation or reload replaces it with a
        /// new view from GetView.
        /// </summary>
        private View content;
        /// <summary>
        /// When this is null, no navigation is possible and the page shows the bare content without
        /// the overlay.
        /// </summary>
        private readonly MyExtendedListControl myExtendedListControl;
        private readonly IRecordHelper recordHelper;
        /// <summary>
        /// Created once in the constructor and reused for every record, so its button handlers are
        /// attached only once.
        /// </summary>
        private readonly ExternalFunctionsOverlay overlay;

        // Constructors

        public DocumentViewPage(byte[] bytes, FileType viewType, MyExtendedListControl myExtendedListControl = null, IRecordHelper recordHelper = null, string recordId = null, bool isMsg = false)
        {
            // This id is what OnAppearing compares against the "newRecordId" preference to decide
            // whether a reload is needed.
            this.recordId = recordId;
            this.myExtendedListControl = myExtendedListControl;
            this.recordHelper = recordHelper;
            // The background follows the app theme, with a dark grey in dark mode and white
            // otherwise.
            BackgroundColor = DesignHelper.GetTheme() == AppTheme.Dark ? Color.FromHex("3D3D3D") : Color.White;

            // GetView handles its own errors, so this catch only covers exceptions that still
            // escape it; both paths show the same unsupported-file label.
            try
            {
                content = GetView(bytes, viewType, isMsg);
            }
            catch (Exception)
            {
                content = new BaseLabel()
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    Margin = new Thickness(5),
                    Text = "Dateityp wird nicht unterstützt",
                    TextColor = Color.Red,
                    FontSize = 18,
                    FontAttributes = FontAttributes.Bold
                };
            }
            finally
            {
                // This is in finally so the readonly overlay is assigned and Content is set
                // whether or not building the view threw.
                overlay = new ExternalFunctionsOverlay();
                overlay.PreviousButton.Clicked += PreviousButton_Clicked;
                overlay.NextButton.Clicked += NextButton_Clicked;
                overlay.TileMenuButton.Clicked += TileMenu_Clicked;

                View view;
                // Without a list control the overlay is still created but never added, so its
                // buttons cannot be reached.
                if (myExtendedListControl == null)
                {
                    view = content;
                }
                else
                {
                    // A Grid with no row or column definitions puts both children in the same
                    // cell, and the overlay, added second, draws on top of the content.
                    view = new Grid();
                    ((Grid)view).Children.Add(content);
                    ((Grid)view).Children.Add(overlay);
                }
                Content = view;
            }
        }

        /// <summary>
        /// Shows an image from a file path with pinch-to-zoom; recordId, the list control and the
        /// overlay stay unset on this path. AspectFill fills the available area and may crop the
        /// image.
        /// </summary>
        public DocumentViewPage(string file)
        {
            Content = new ScrollView
            {
                Content = new AbsoluteLayout
                {
                    VerticalOptions = LayoutOptions.Center,
                    Children =
                    {
                        new PinchToZoomContainer
                        {
                            Content = new Image
                            {
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                Source = new FileImageSource
                                {
                                    File = file
                                },
                                Aspect = Aspect.AspectFill
                            },
                        }
                    }
                }
            };
        }

        // Methods

        /// <summary>
        /// Onclick event that loads previous file out of list
        /// </summary>
        /// <param name="sender">Object that triggerd the event</param>
        /// <param name="e">Event arguments</param>
        private async void PreviousButton_Clicked(object sender, EventArgs e)
        {
            // The whole body is guarded because exceptions from an async void handler cannot be
            // caught by the caller and would reach the synchronization context.
            try
            {
                if (myExtendedListControl != null && recordHelper != null)
                {
                    // The record helper is told the new id before the empty check, so an empty or
                    // null id from the list is passed on too, and the view then stays unchanged.
                    string prevRecordId = myExtendedListControl.GetPreviousId();
                    recordHelper.SetNewRecordId(prevRecordId);

                    if (!string.IsNullOrEmpty(prevRecordId))
                    {
                        // From how it is used here, values[0] holds the serialized content and
                        // values[1] the file name that decides the file type.
                        var values = await ServiceHelper.LoadDocument(prevRecordId);
                        var fileSerializationHelper = new FileSerializationHelper(values[0]);
                        // A missing file name maps to Unknown, which makes GetView show the
                        // unsupported label.
                        FileType type = string.IsNullOrEmpty(values[1]) ? FileType.Unknown : FileHelper.GetFileTypeByFileName(values[1]);
                        // isMsg is not passed here, so a message reached by navigation is always
                        // parsed with the MailBee MIME path. The recordId field is not updated
                        // either, so OnAppearing still compares against the id set earlier.
                        content = GetView(fileSerializationHelper.GetContentBytes, type);

                        // A new Grid is built each time, and the same overlay instance is added to
                        // it so the buttons keep working after the switch.
                        Grid grid = new Grid();
                        grid.Children.Add(content);
                        grid.Children.Add(overlay);
                        Content = grid;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are passed to ExceptionHelper with "Information" as the second argument
                // instead of propagating.
                ExceptionHelper.ThrowException(ex, "Information");
            }
        }

        /// <summary>
        /// Onclick event that loads next file out of list
        /// </summary>
        /// <param name="sender">Object that triggerd the event</param>
        /// <param name="e">Event arguments</param>
        private async void NextButton_Clicked(object sender, EventArgs e)
        {
            // Mirrors PreviousButton_Clicked, but the id comes from GetNextId; the same ordering
            // and empty-id behaviour apply.
            try
            {
                if (myExtendedListControl != null && recordHelper != null)
                {
                    // An empty or null id from the list still reaches SetNewRecordId before the
                    // check below skips loading.
                    string nextRecordId = myExtendedListControl.GetNextId();
                    recordHelper.SetNewRecordId(nextRecordId);

                    if (!string.IsNullOrEmpty(nextRecordId))
                    {
                        // values[0] is deserialized into the content bytes, and values[1] is the
                        // file name used to pick the viewer.
                        var values = await ServiceHelper.LoadDocument(nextRecordId);
                        var fileSerializationHelper = new FileSerializationHelper(values[0]);
                        FileType type = string.IsNullOrEmpty(values[1]) ? FileType.Unknown : FileHelper.GetFileTypeByFileName(values[1]);
                        content = GetView(fileSerializationHelper.GetContentBytes, type);

                        Grid grid = new Grid();
                        grid.Children.Add(content);
                        grid.Children.Add(overlay);
                        Content = grid;
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the previous handler, exceptions are handed to ExceptionHelper so the
                // async void handler never throws.
                ExceptionHelper.ThrowException(ex, "Information");
            }
        }

        /// <summary>
        /// On click event that goes back to tilemenu, when clicked
        /// </summary>
        /// <param name="sender">Object that triggerd the event</param>
        /// <param name="e">Event arguments</param>
        private void TileMenu_Clicked(object sender, EventArgs e)
        {
            // When the flyout menu page is the root, a fresh navigation page is built from its
            // Master and set as Detail, and the flyout is closed.
            if (Application.Current.MainPage is MenuPage menuPage)
            {
                menuPage.Detail = new BaseNavigationPage().GetBaseNavigationPage(menuPage.Master);
                menuPage.IsPresented = false;
            }
            else
            {
                // The stack is copied first because popping or removing pages while iterating the
                // live NavigationStack would change it during the loop.
                var pages = Navigation.NavigationStack.ToList();
                // The loop runs from the top down and stops before index 0, so the root page
                // remains. For example, a stack of 4 pages gives i = 3, 2, 1, which is three
                // removals.
                for (int i = pages.Count - 1; i > 0; i--)
                {
                    // On Android each page is popped, while other platforms remove the pages
                    // directly from the stack.
                    if (Device.RuntimePlatform == "Android")
                        Navigation.PopAsync();
                    else
                        Navigation.RemovePage(pages[i]);
                }
            }
        }

        /// <summary>
        /// Gets the corresponding view for the incoming file
        /// </summary>
        /// <param name="bytes">Bytes of the incoming document</param>
        /// <param name="viewType">Type of the incoming view</param>
        /// <param name="isMsg">Checks wheter file is normal message or message outlook</param>
        /// <returns>View with content</returns>
        private View GetView(byte[] bytes, FileType viewType, bool isMsg = false)
        {
            // All failures are caught below, so callers always get some view back, and at worst
            // the unsupported label.
            try
            {
                // Earlier "Speichern" items are removed first, so repeated calls during navigation
                // leave at most one. ToList is needed because the collection is changed while the
                // query runs over it.
                foreach (ToolbarItem oldSave in ToolbarItems.Where(t => t.Text == "Speichern").ToList())
                    ToolbarItems.Remove(oldSave);
                switch (viewType)
                {
                    case FileType.Image:
                        // The save action captures this call's bytes, so it always saves the image
                        // that is currently shown.
                        ToolbarItem save = new ToolbarItem { Text = "Speichern" };
                        save.Clicked += async (object sender, EventArgs e) => {
                            DependencyService.Get<Schnittstellen.IDevicePictureService>().SavePictureToGalery("calvoLinImage", bytes);
                            await DisplayAlert("Bild erfolgreich gespeichert", "", "OK");
                        };
                        ToolbarItems.Add(save);

                        // This local variable hides the content field; the field is set only by
                        // the callers.
                        var content = new ScrollView()
                        {
                            Content = new AbsoluteLayout
                            {
                                VerticalOptions = LayoutOptions.Center,
                                HorizontalOptions = LayoutOptions.Center,
                                Children =
                                {
                                    new PinchToZoomContainer
                                    {
                                        Content = new Image
                                        {
                                            VerticalOptions = LayoutOptions.Center,
                                            HorizontalOptions = LayoutOptions.Center,
                                            Source  = ImageSource.FromStream(() => new MemoryStream(bytes))
                                        }
                                    }
                                }
                            }
                        };

                        return content;
                    case FileType.Word:
                        // FormatType.Automatic lets DocIO detect the Word format from the bytes.
                        // The document is then exported as XHTML and shown in a WebView.
                        using (WordDocument wordDocument = new WordDocument(new MemoryStream(bytes), FormatType.Automatic))
                        {
                            using (MemoryStream memoryStreamForOutput = new MemoryStream())
                            {
                                HTMLExport htmlExport = new HTMLExport();

                                htmlExport.SaveAsXhtml(wordDocument, memoryStreamForOutput);
                                wordDocument.Close();
                                // The output stream must be rewound after writing, or ReadToEnd
                                // would start at the end and return an empty string.
                                memoryStreamForOutput.Position = 0;
                                using (StreamReader stream = new StreamReader(memoryStreamForOutput))
                                {
                                    // Despite its name, pdf holds the XHTML markup produced by the
                                    // export.
                                    string pdf = stream.ReadToEnd();
                                    HtmlWebViewSource htmlWebViewSource = new HtmlWebViewSource
                                    {
                                        Html = pdf
                                    };
                                    // Returning from inside the using blocks disposes the streams,
                                    // which is fine because the HTML has already been copied into
                                    // a string.
                                    return new WebView { Source = htmlWebViewSource };
                                }
                            }
                        }
                    case FileType.Excel:
                        using (ExcelEngine excelEngine = new ExcelEngine())
                        {
                            // The workbook is opened from the bytes and saved as HTML into a
                            // second stream, which is rewound before it is read.
                            IWorkbook workbook = excelEngine.Excel.Workbooks.Open(new MemoryStream(bytes));
                            using (MemoryStream ms = new MemoryStream())
                            {
                                workbook.SaveAsHtml(ms);
                                ms.Position = 0;
                                using (StreamReader stream = new StreamReader(ms))
                                {
                                    HtmlWebViewSource htmlWebViewSource = new HtmlWebViewSource
                                    {
                                        Html = stream.ReadToEnd()
                                    };
                                    return new WebView { Source = htmlWebViewSource };
                                }
                            }
                        }
                    case FileType.Html:
                        // StreamReader decodes the bytes as UTF-8 by default, unless a byte order
                        // mark says otherwise.
                        using (MemoryStream memoryStreamForOutput = new MemoryStream(bytes))
                        {
                            using (StreamReader stream = new StreamReader(memoryStreamForOutput))
                            {
                                HtmlWebViewSource htmlWebViewSource = new HtmlWebViewSource
                                {
                                    Html = stream.ReadToEnd()
                                };
                                return new WebView { Source = htmlWebViewSource };
                            }
                        }
                    case FileType.Text:
                        // Plain text is decoded the same way as HTML and shown in a scrollable
                        // label.
                        using (MemoryStream memoryStreamForOutput = new MemoryStream(bytes))
                        {
                            using (StreamReader stream = new StreamReader(memoryStreamForOutput))
                            {
                                return new ScrollView
                                {
                                    Content = new BaseLabel
                                    {
                                        Margin = 5,
                                        Text = stream.ReadToEnd()
                                    }
                                };
                            }
                        }
                    case FileType.Message:
                        string fromlabel, tolabel, subject, plaintext, htmltext;
                        DateTime getElse;
                        // isMsg chooses the Outlook .msg reader; otherwise the bytes are treated
                        // as a MIME message and loaded with MailBee.
                        if (isMsg)
                        {
                            using (MemoryStream messageStream = new MemoryStream(bytes))
                            {
                                using (Storage.Message message = new Storage.Message(messageStream, FileAccess.Read))
                                {
                                    fromlabel = message.Sender.Email;
                                    tolabel = message.ReceivedBy.Email;
                                    subject = message.Subject;
                                    // The .msg path sets htmltext to null, so only the plain body
                                    // is shown for Outlook messages.
                                    htmltext = null;
                                    plaintext = message.BodyText;
                                    // A missing receive date falls back to DateTime.MinValue,
                                    // which is shown as 01.01.0001.
                                    getElse = message.ReceivedOn?.LocalDateTime ?? DateTime.MinValue;
                                }
                            }
                        }
                        else
                        {
                            using (MailMessage mailMessage = new MailMessage())
                            {
                                mailMessage.LoadMessage(new MemoryStream(bytes));
                                fromlabel = (string)mailMessage.From;
                                tolabel = (string)mailMessage.To;
                                subject = mailMessage.Subject;
                                getElse = mailMessage.Date;
                                htmltext = mailMessage.BodyHtmlText;
                                plaintext = mailMessage.BodyPlainText;
                            }
                        }
                        // The header uses two rows 25 units high, with a 45-unit column for the
                        // "Von:" and "An:" labels and the rest for the addresses.
                        Grid grid = new Grid
                        {
                            ColumnDefinitions =
                            {
                                new ColumnDefinition { Width = new GridLength(45) },
                                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                            },
                            RowDefinitions =
                            {
                                new RowDefinition { Height = new GridLength(25) },
                                new RowDefinition { Height = new GridLength(25) },
                            }
                        };
                        grid.Children.Add(new BaseLabel { Text = "Von:", Margin = new Thickness(10, 0, 0, 0)}, 0, 0);
                        grid.Children.Add(new BaseLabel { Text = fromlabel, TextColor = Color.DodgerBlue, Margin = new Thickness(10, 0, 10, 0)}, 1, 0);
                        grid.Children.Add(new BaseLabel { Text = "An:", Margin = new Thickness(10, 0, 0, 0)}, 0, 1);
                        grid.Children.Add(new BaseLabel { Text = tolabel, TextColor = Color.DodgerBlue, Margin = new Thickness(10, 0, 10, 0)}, 1, 1);

                        View themessage;
                        // The HTML body is preferred when there is one; the plain-text body is
                        // used otherwise.
                        if (string.IsNullOrEmpty(htmltext))
                        {
                            themessage = new Label { Text = plaintext };
                        }
                        else
                        {
                            themessage = new Label { TextType = TextType.Html, Text = htmltext };
                        }

                        // Scrolling in both directions lets wide HTML bodies be panned sideways.
                        return new ZoomScrollView
                        {
                            Orientation = ScrollOrientation.Both,
                            Content = new StackLayout
                            {
                                Orientation = StackOrientation.Vertical,
                                Children =
                                {
                                    grid,
                                    new BoxView
                                    {
                                        BackgroundColor = Color.Black,
                                        HeightRequest = 1,
                                        HorizontalOptions = LayoutOptions.FillAndExpand,
                                    },
                                    new BaseLabel { FontAttributes = FontAttributes.Bold, Margin = new Thickness(10, 0, 10, 0), Text = subject },
                                    new BaseLabel { Margin = new Thickness(10, 0, 10, 0), TextColor = Color.Gray, Text = getElse.ToString("dd.MM.yyyy")},
                                    new BoxView
                                    {
                                        BackgroundColor = Color.Black,
                                        HeightRequest = 1,
                                        HorizontalOptions = LayoutOptions.FillAndExpand,
                                    },
                                    themessage
                                }
                            }
                        };
                    // The built-in toolbar is turned off and pages scroll continuously. The stream
                    // is handed to the viewer and not disposed here.
                    case FileType.Pdf:
                        SfPdfViewer sfPdfViewer = new SfPdfViewer();
                        sfPdfViewer.Toolbar.Enabled = false;
                        sfPdfViewer.InputFileStream = new MemoryStream(bytes);
                        sfPdfViewer.PageViewMode = PageViewMode.Continuous;

                        Grid pdfgrid = new Grid();
                        pdfgrid.Children.Add(sfPdfViewer);
                        return pdfgrid;
                    case FileType.Audio:
                        // The button text never changes from "Start", so every tap loads and plays
                        // the audio again from the beginning.
                        Button button = new Button()
                        {
                            Text = "Start",
                            VerticalOptions = LayoutOptions.Center,
                            HorizontalOptions = LayoutOptions.Center
                        };

                        button.Clicked += (object sender, EventArgs e) =>
                        {
                            if (button.Text == "Start")
                            {
                                using (MemoryStream memoryStreamForOutput = new MemoryStream(bytes))
                                {
                                    // Playback goes through the shared Current player, which means
                                    // later taps reuse the same player instance.
                                    Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.CreateSimpleAudioPlayer();
                                    var player = Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current;
                                    player.Load(memoryStreamForOutput);
                                    player.Play();
                                }
                            }
                        };

                        return button;
                    // Unknown and all unlisted types fall through to the same red label that is
                    // used for errors.
                    case FileType.Unknown:
                    default:
                        return new BaseLabel()
                        {
                            VerticalOptions = LayoutOptions.Center,
                            HorizontalOptions = LayoutOptions.Center,
                            Margin = new Thickness(5),
                            Text = "Dateityp wird nicht unterstützt",
                            TextColor = Color.Red,
                            FontSize = 18,
                            FontAttributes = FontAttributes.Bold
                        };
                }
            }
            catch (Exception ex)
            {
                // The error is reported first, and then the unsupported label is returned so the
                // page still has content.
                ExceptionHelper.ThrowException(ex, "Systemfehler");
                return new BaseLabel()
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    Margin = new Thickness(5),
                    Text = "Dateityp wird nicht unterstützt",
                    TextColor = Color.Red,
                    FontSize = 18,
                    FontAttributes = FontAttributes.Bold
                };
            }
        }

        /// <summary>
        /// On appearing event that loads given record id file by preferences
        /// </summary>
        protected override async void OnAppearing()
        {
            // Exceptions are handled here because exceptions from an async void override cannot
            // reach a caller.
            try
            {
                // The preference is expected to be set elsewhere; an empty value means no record
                // was requested.
                string loadedRecordId = Xamarin.Essentials.Preferences.Get("newRecordId", string.Empty);
                // A reload happens only for a new id. For example, a page built with "A" that
                // finds "B" loads B and stores "B", and when it appears again with "B" nothing
                // happens.
                if (!string.IsNullOrEmpty(loadedRecordId) && loadedRecordId != recordId)
                {
                    // recordId is updated before the await, so a second appearance during loading
                    // does not start the same load again.
                    recordId = loadedRecordId;
                    var values = await ServiceHelper.LoadDocument(loadedRecordId);
                    var fileSerializationHelper = new FileSerializationHelper(values[0]);
                    // As in the navigation handlers, a missing file name results in the
                    // unsupported label.
                    FileType type = string.IsNullOrEmpty(values[1]) ? FileType.Unknown : FileHelper.GetFileTypeByFileName(values[1]);
                    content = GetView(fileSerializationHelper.GetContentBytes, type);

                    // A new grid takes the reloaded content, with the shared overlay drawn on top.
                    Grid grid = new Grid();
                    grid.Children.Add(content);
                    grid.Children.Add(overlay);
                    Content = grid;
                }
            }
            catch (Exception ex)
            {
                // Failures while loading are passed to ExceptionHelper, and the previous content
                // stays in place.
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }
    }
}
