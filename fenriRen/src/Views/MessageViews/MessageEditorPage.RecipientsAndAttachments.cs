/*
 * Builds the recipient and attachment parts of the message editor: picking recipients through
 * lookup pages, typing recipients with suggestions, resolving typed names to addresses, and adding
 * or removing attached documents. Lookup pages call back into SetValue, which either attaches a
 * document or appends a recipient to the To, Cc or Bcc field chosen by recipientType. Attachments
 * are kept in step across three places: the attachments list, the images dictionary keyed by a
 * generated id, and the thumbnails in AttachmentsStackLayout. Typed recipient text is turned into
 * addresses by GetCorrectEMailAddresses, where entries without "@" are looked up as user names.
 * Save_OnClicked uses the isPressed flag so that only the first tap starts SaveMessage.
 */
using fenriRen.EditElements;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.ViewModels;
using fenriRen.Views.OwnViews;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Rg.Plugins.Popup.Services;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.ComboBox;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Xml.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Media;

// ReSharper disable StringLiteralTypo

namespace fenriRen.Views.MessageViews
{
    public partial class MessageEditorPage : EditContentPage, IEditLookUpViewCell, IRemoveAttachment
    {
        /// <summary>
        /// Chooses the lookup by what FromLabel shows: a sender text containing "@" opens a lookup
        /// over communication data, and any other text opens the user lookup with the fixed title
        /// "Benutzer". Both pass this page as the lookup's owner together with a single equality
        /// filter.
        /// </summary>
        private void RecipientLookupNavigation(string title)
        {
            if (FromLabel.Text.Contains("@"))
            {
                Navigation.PushAsync(new DefaultLookupPage(title, Views.DefaultEditor.Enums.Module.CommunicationData,
                        ConnectionHelper.GetFilter("89d8b0e3-3107-4af9-9421-1749011113e1", FilterComparisonOperator.Equals,
                            "4"), this, null));
            }
            else
            {
                Navigation.PushAsync(new DefaultLookupPage("Benutzer", Views.DefaultEditor.Enums.Module.User,
                    ConnectionHelper.GetFilter("5937f1ff-3dea-463c-b12e-3844f8979d89", FilterComparisonOperator.Equals, "3"), this, null));
            }
        }

        /// <summary>
        /// Reads three field values for the record and attaches it as a file. The result indexes
        /// are used as file name (for the type icon), size in bytes and display name, so the lookup
        /// must return them in that order.
        /// </summary>
        private async void AddDocument(string recordId)
        {
            try
            {
                var result = await ServiceHelper.LookupFieldValue3("9556e6b5-4140-40fc-9d9e-e1cb5c475b7f", new[]
                {
                    "e1a08d64-2b7b-4144-bf14-1eab49e0ce3a",
                    "661b7c2d-d7c6-4bee-b362-58d34db154ba",
                    "2fcac857-6747-498c-8fdc-367b7f8f4839"
                }, recordId);

                var source = FileHelper.GetImageSourceByFileType(FileHelper.GetFileTypeByFileName(result[0]));
                // The generated id links the attachment entry to its thumbnail in images, which is
                // how RemoveItem later finds the matching Image.
                var guid = Guid.NewGuid().ToString();

                attachments.Add(new BasicAttachment
                {
                    Id = guid,
                    Source = source,
                    SourceType = SourceType.File,
                    RecordId = recordId,
                    Size = Convert.ToInt64(result[1]),
                    Name = result[2]
                });

                // The thumbnail shows the file-type icon, not the content; tapping it loads the
                // document by record id and opens it on a document page.
                var imageSource = ImageSource.FromFile(source);
                var image = new Image { Aspect = Aspect.AspectFit, Margin = new Thickness(5), HeightRequest = 75, WidthRequest = 75, Source = imageSource };
                var imageButtonGestureRecognizer = new TapGestureRecognizer();
                imageButtonGestureRecognizer.Tapped += async (s, eventArgs) =>
                {
                    var results = await ServiceHelper.LoadDocument(recordId);

                    await Navigation.PushAsync(
                        new Views.DocumentViews.DocumentPage(results[0], results[1], null, null, null, true).GetPage);
                };
                image.GestureRecognizers.Add(imageButtonGestureRecognizer);

                // The attachment is added to the list first, so the count and size computed here
                // already include it.
                SetAttachmentCount();
                SetAttachmentSize();
                ShowAttachmentGird();

                images.Add(guid, image);
                AttachmentsStackLayout.Children.Add(image);
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        /// <summary>
        /// Handles a value picked in a lookup: Document selections attach the record, and every
        /// other module is treated as a recipient using the displayed text, not the id.
        /// </summary>
        public async void SetValue(Views.DefaultEditor.Enums.Module modul, string value, string displayValue)
        {
            try
            {
                if (modul == Views.DefaultEditor.Enums.Module.Document)
                {
                    // In SendTo mode the record becomes a BasicAttachment through AddDocument; in
                    // other modes it is kept only as a record id in documents, with no entry in
                    // attachments or images.
                    if (messageAction == MessageAction.SendTo)
                    {
                        AddDocument(value);
                    }
                    else
                    {
                        var result = await ServiceHelper.LookupFieldValue2("9556e6b5-4140-40fc-9d9e-e1cb5c475b7f", new[]
                        {
                            "e1a08d64-2b7b-4144-bf14-1eab49e0ce3a",
                            "661b7c2d-d7c6-4bee-b362-58d34db154ba"
                        }, value);

                        // A null or empty lookup result adds nothing and shows no message.
                        if (result != null && result.Length > 0)
                        {
                            documents.Add(value);
                            // Size is added by hand here instead of through SetAttachmentSize, and
                            // the label uses integer division by 1000, so 2500 bytes shows as "(2
                            // KB)" and 999 bytes as "(0 KB)".
                            attachmentSize += Convert.ToInt64(result[1]);

                            AttachmentSizeLabel.Text = $"({attachmentSize / 1000} KB)";

                            var imageSource = ImageSource.FromFile(FileHelper.GetImageSourceByFileType(FileHelper.GetFileTypeByFileName(result[0])));
                            var image = new Image
                                { Aspect = Aspect.AspectFit, Margin = new Thickness(5), HeightRequest = 75, WidthRequest = 75, Source = imageSource };
                            var imageButtonGestureRecognizer = new TapGestureRecognizer();
                            imageButtonGestureRecognizer.Tapped += async (s, eventArgs) =>
                            {
                                var results = await ServiceHelper.LoadDocument(value);

                                await Navigation.PushAsync(
                                    new Views.DocumentViews.DocumentPage(results[0], results[1], null, null, null, true).GetPage);
                            };
                            image.GestureRecognizers.Add(imageButtonGestureRecognizer);

                            SetAttachmentCount();
                            ShowAttachmentGird();
                            AttachmentsStackLayout.Children.Add(image);
                        }
                    }
                }
                else
                {
                    SetRecipient(displayValue);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        private void SetRecipient(string eMailAddress)
        {
            switch (recipientType)
            {
                case MessageRecipientType.To:
                {
                    if (string.IsNullOrEmpty(ToEntry.Text))
                    {
                        ToEntry.Text = eMailAddress;
                    }
                    else
                    {
                        ToEntry.Text += ", " + eMailAddress;
                    }

                    break;
                }
                case MessageRecipientType.Cc:
                {
                    if (string.IsNullOrEmpty(CcEntry.Text))
                    {
                        CcEntry.Text = eMailAddress;
                    }
                    else
                    {
                        CcEntry.Text += ", " + eMailAddress;
                    }

                    break;
                }
                case MessageRecipientType.Bcc:
                {
                    if (string.IsNullOrEmpty(BccEntry.Text))
                    {
                        BccEntry.Text = eMailAddress;
                    }
                    else
                    {
                        BccEntry.Text += ", " + eMailAddress;
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Removes one attachment from the list, refreshes count and size, then drops the thumbnail
        /// found through the attachment's id from both images and the layout.
        /// </summary>
        public void RemoveItem(BasicAttachment item)
        {
            attachments.Remove(item);

            SetAttachmentCount();
            SetAttachmentSize();

            images.TryGetValue(item.Id, out var image);
            images.Remove(item.Id);

            AttachmentsStackLayout.Children.Remove(image);
        }

        /// <summary>
        /// Clears all attachment state and hides the attachment grid and scroll view; the count and
        /// size labels are not recalculated here.
        /// </summary>
        public void RemoveAll()
        {
            AttachmentsStackLayout.Children.Clear();
            attachments.Clear();
            images.Clear();
            AttachmentGrid.IsVisible = false;
            AttachmentScrollView.IsVisible = false;
        }

        /// <summary>
        /// Resolves a typed name to a single user value: the filter requires the field to contain
        /// the name and not equal "(SYSTEM)", sorted ascending.
        /// </summary>
        private async Task<string> GetCorrectNameFromUser(string name)
        {
            try
            {
                var xResult = await client.LoadRecords("a6977267-27c7-4970-af9a-20410d618c95",
                    new[] { "80d56354-9de7-4a73-b7a9-f2c1fa970952" },
                    ConnectionHelper.GetFilters(new[]
                        {
                            "80d56354-9de7-4a73-b7a9-f2c1fa970952", "80d56354-9de7-4a73-b7a9-f2c1fa970952"
                        },
                        new[] { FilterComparisonOperator.Contains, FilterComparisonOperator.EqualsNot },
                        new[] { name, "(SYSTEM)" }),
                    ConnectionHelper.GetSorting("80d56354-9de7-4a73-b7a9-f2c1fa970952",
                        SortingDirection.Ascending), 1, 0, ArchiveFilterType.OnlyCurrent, ReadStateFilterType.All, false);

                // The value is taken from the second element of the result, so a result with fewer
                // than two elements is reported as an unknown user.
                if (xResult != null && xResult.Count > 1)
                {
                    return xResult[1].Value;
                }

                throw new Exception("Ein Benutzer mit dem Namen '" +
                                    name + "' konnte nicht gefunden werden.");
            }
            catch (Exception ex)
            {
                // Any failure, including the not-found case above, surfaces to the caller as a
                // plain Exception carrying only the message.
                throw new Exception(ex.Message);
            }
        }

        private async Task<string> GetCorrectEMailAddresses(string value)
        {
            try
            {
                var xValue = value;

                if (value.Contains(" "))
                {
                    xValue = value.Replace(" ", "");
                }

                if (xValue.Contains(","))
                {
                    // Empty items, such as after a trailing comma, are skipped and not resolved.
                    var items = xValue.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    var newEMails = new List<string>();

                    foreach (var item in items)
                    {
                        string newEMail = await GetCorrectEMailAddress(item);

                        // Duplicates after resolution are kept once, so "Max,Max" resolves to one
                        // value and is returned without a comma.
                        if (!newEMails.Contains(newEMail))
                        {
                            newEMails.Add(newEMail);
                        }
                    }

                    if (newEMails.Count > 1)
                    {
                        return string.Join(",", newEMails);
                    }

                    // When every item was empty, for example the input ",", the list stays empty
                    // and First throws; the catch turns that into a plain Exception.
                    return newEMails.First();
                }

                // Input without a comma is resolved as one address.
                return await GetCorrectEMailAddress(xValue);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private async Task<string> GetCorrectEMailAddress(string email)
        {
            if (!email.Contains("@"))
            {
                return await GetCorrectNameFromUser(email);
            }

            if (email.Contains("."))
            {
                return email;
            }

            throw new Exception("Unzulässige E-Mail-Adresse mit dem Wert '" + email + "'");
        }

        /// <summary>
        /// Turns resolution errors into an alert and a null result, so callers must treat null as
        /// invalid input instead of catching.
        /// </summary>
        private async Task<string> CheckInputText(string text)
        {
            try
            {
                return await GetCorrectEMailAddresses(text);
            }
            catch (Exception ex)
            {
                await DisplayAlert("Systemfehler", ex.Message, "Ok");

                return null;
            }
        }

        /// <summary>
        /// Drives the To suggestion list as the user types; it runs on every text change, so each
        /// early return also keeps the list hidden or removed.
        /// </summary>
        private async void ToEntry_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(ToEntry.Text))
                {
                    RemoveListViewElement();
                    ChangeVisiblility(true);

                    return;
                }

                // Text set while the entry has no focus, such as through SetRecipient, does not
                // open suggestions.
                if (!ToEntry.IsFocused)
                {
                    return;
                }

                // removeDropDown suppresses exactly one text change and is then reset, closing the
                // list instead of searching.
                if (removeDropDown)
                {
                    removeDropDown = false;

                    RemoveListViewElement();
                    ChangeVisiblility(true);

                    return;
                }

                string searchText;

                if (ToEntry.Text.Contains(","))
                {
                    var ySplit = ToEntry.Text.Split(',');
                    var yText = ySplit[ySplit.Length - 1];

                    searchText = yText.Contains(" ") ? yText.Replace(" ", "") : yText;
                }
                else
                {
                    searchText = ToEntry.Text;
                }

                // After a trailing comma the search text is empty, so the platform's list is
                // removed and no query runs.
                if (string.IsNullOrEmpty(searchText))
                {
                    // Android shows suggestions in listView and other platforms in listView2;
                    // every show and hide step below keeps the same split.
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        if (ContentGrid.Children.Contains(listView))
                        {
                            ContentGrid.Children.Remove(listView);
                        }
                    }
                    else
                    {
                        if (ContentGrid.Children.Contains(listView2))
                        {
                            ContentGrid.Children.Remove(listView2);
                        }
                    }

                    ChangeVisiblility(true);

                    return;
                }

                var dropDown = new List<string>();
                var baseList = new List<AddressCommunication>();

                // Suggestions come from two queries: user names containing the text but not
                // "(SYSTEM)", then communication entries containing the text with a fixed type
                // filter. User names come first in the combined list.
                var xResult = await new UserNameModel().GetItems(ConnectionHelper.GetFilters(new[]
                    {
                            "80d56354-9de7-4a73-b7a9-f2c1fa970952",
                            "80d56354-9de7-4a73-b7a9-f2c1fa970952"
                        },
                            new[] { FilterComparisonOperator.Contains, FilterComparisonOperator.EqualsNot },
                            new[] { searchText, "(SYSTEM)" }),
                    ConnectionHelper.GetSorting("80d56354-9de7-4a73-b7a9-f2c1fa970952", SortingDirection.Ascending), 4, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All,
                    false);

                if (xResult != null && xResult.Count > 0)
                {
                    dropDown.AddRange(xResult);
                }

                var yResult = await new MailModel().GetItems(ConnectionHelper.GetFilters(new[]
                    {
                            "879fc916-3ef3-4699-9ad4-6a7c98f62165",
                            "89d8b0e3-3107-4af9-9421-1749011113e1"
                        },
                            new[] { FilterComparisonOperator.Contains, FilterComparisonOperator.Equals },
                            new[] { searchText, "4" }),
                    ConnectionHelper.GetSorting("879fc916-3ef3-4699-9ad4-6a7c98f62165", SortingDirection.Ascending), 4, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All,
                    false);

                if (yResult != null && yResult.Count > 0)
                {
                    dropDown.AddRange(yResult);
                }

                foreach (var buffer in dropDown)
                {
                    // Each suggestion uses the same string as name and data, with the email icon
                    // for both sources.
                    baseList.Add(new AddressCommunication
                    {
                        Name = buffer,
                        Data = buffer,
                        TypeIcon = "email.png"
                    });
                }

                // No matches hide the list and also reset removeDropDown.
                if (baseList.Count == 0)
                    {
                        removeDropDown = false;

                        RemoveListViewElement();
                        ChangeVisiblility(true);

                        return;
                    }

                if (Device.RuntimePlatform == Device.Android)
                {
                    listView.ItemsSource = baseList;
                }
                else
                {
                    listView2.ItemsSource = baseList;
                }

                // The list is inserted at column 0, row 3 of ContentGrid, only while the entry
                // still has focus after the awaited queries and only if it is not already present.
                ChangeVisiblility(false);

                if (Device.RuntimePlatform == Device.Android)
                {
                    if (ToEntry.IsFocused)
                    {
                        if (!removeDropDown)
                        {
                            if (!ContentGrid.Children.Contains(listView))
                            {
                                ContentGrid.Children.Add(listView, 0, 3);
                            }
                        }
                    }
                }
                else
                {
                    if (ToEntry.IsFocused)
                    {
                        if (!removeDropDown)
                        {
                            if (!ContentGrid.Children.Contains(listView2))
                            {
                                ContentGrid.Children.Add(listView2, 0, 3);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }


        /// <summary>
        /// isPressed is set before the save is awaited, so taps during or after the save return at
        /// once; it is not reset in this method.
        /// </summary>
        private async void Save_OnClicked(object sender, EventArgs e)
        {
            if (isPressed)
            {
                return;
            }

            isPressed = true;
            await SaveMessage(false);
        }
    }
}
