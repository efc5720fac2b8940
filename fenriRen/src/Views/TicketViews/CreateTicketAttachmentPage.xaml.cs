/*
 * Collects a name, an image file and an optional linked service, then creates one record through
 * the web service client. Values other than the name are gathered in a dictionary keyed by field
 * key strings: the constructor seeds the ticket and service ids, SetValue replaces the service
 * after a lookup, and the attachment handlers store the image as a Base64 string. OnService reads
 * the stored ticket id back from that dictionary to filter the lookup, so it only filters when the
 * page was created with a ticket id. OnSave checks the name and file, then sends the name plus
 * every dictionary entry while a popup is shown, and leaves the page on a non-empty result.
 */
using fenriRen.Helper;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace fenriRen.Views.TicketViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreateTicketAttachmentPage : ContentPage, Schnittstellen.IEditLookUpViewCell
    {
        /// <summary>
        /// Field key to value pairs; OnSave turns each entry into one WsFieldValue, so anything
        /// stored here is sent with the record.
        /// </summary>
        private readonly Dictionary<string, string> dictionary = new Dictionary<string, string>();
        private readonly WebService.WebServiceClient client = new WebService.WebServiceClient();
        /// <summary>
        /// Both ids are optional; a null or empty id is simply not stored.
        /// </summary>
        public CreateTicketAttachmentPage(string ticketId = null, string serviceId = null)
        {
            InitializeComponent();

            if (!string.IsNullOrEmpty(ticketId))
                UpdateDictionary("f9b76e9d-f520-444a-8390-d7057c322913", ticketId);

            if (!string.IsNullOrEmpty(serviceId))
                LoadService(serviceId);
        }

        #region Loadings
        /// <summary>
        /// Lädt die Leistung anhand der übergebenen Id
        /// </summary>
        /// <param name="serviceId">Id der Leistung</param>
        private async void LoadService(string serviceId)
        {
            try
            {
                // The id is stored before the lookup, so it stays in the dictionary and is saved
                // even if the display text cannot be fetched.
                UpdateDictionary("21d3c7e6-b316-4c28-b4b1-0f22722dd0bc", serviceId);

                // Fetches the display text for the service id and shows it in ServiceLabel.
                var result = await ServiceHelper.LookupFieldValue("45135b63-ba41-4db0-bfe8-c8bfc7bd35e3",
                                                                  "8b072f7d-447f-464e-bcd0-228783ef847e",
                                                                  serviceId);
                ServiceLabel.Text = result;
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Starter der Maske zur Leistungssuche
        /// </summary>
        private async void OnService(object sender, EventArgs e)
        {
            // Short fade on the tapped grid as visual feedback before the lookup page opens.
            await ServiceGrid.FadeTo(0, 100, Easing.SinOut);
            await ServiceGrid.FadeTo(5, 100, Easing.SinIn);

            try
            {
                // Stays null when no ticket id is stored, so the lookup page is opened with a null
                // filter.
                WebService.WebServiceModels.RecordFilter filter = null;
                if (!string.IsNullOrEmpty(GetFieldValue("f9b76e9d-f520-444a-8390-d7057c322913")))
                    filter = ConnectionHelper.GetFilter("7f640aa1-b3db-42a1-88e2-965ae239b38f",
                                                        WebService.WebServiceModels.FilterComparisonOperator.Equals,
                                                        GetFieldValue("f9b76e9d-f520-444a-8390-d7057c322913"));

                // Passes this page as the lookup callback; its SetValue handles the Service module
                // by storing the chosen id and label.
                await Navigation.PushAsync(new DefaultLookupPage("Leistungen",
                                                                  DefaultEditor.Enums.Module.Service,
                                                                  filter,
                                                                  this,
                                                                  null));
            }
            catch (Exception ex)
            {
                await DisplayAlert("Systemfehler", ex.Message, "Ok");
            }
        }

        /// <summary>
        /// Fügt ein Anhang hinzu
        /// </summary>
        private async void OnAddAttachment(object sender, EventArgs e)
        {
            await AddAttachmentGrid.FadeTo(0, 100, Easing.SinOut);
            await AddAttachmentGrid.FadeTo(5, 100, Easing.SinIn);

            try
            {
                // The result is the chosen option text, or the cancel text or null; anything other
                // than the two options falls through and does nothing.
                var result = await DisplayActionSheet(null, "Abbrechen", null, new string[] { "Aufnahmen", "Kamera" });

                if (result == "Aufnahmen")
                {
                    if (!CrossMedia.IsSupported || !CrossMedia.Current.IsPickPhotoSupported)
                    {
                        await DisplayAlert("Hinweis", "Sie haben kein Zugriff auf Ihre Aufnahmen", "Ok");
                        return;
                    }

                    // A null result means the user cancelled the picker, which ends the handler
                    // without an alert.
                    var file = await CrossMedia.Current.PickPhotoAsync(null);
                    if (file == null)
                        return;

                    var info = new FileInfo(file.Path);
                    // The preview is set first, then the file content is encoded and stored under
                    // the file key.
                    CreateImageFromFilePath(file.Path, info.Name);
                    AddFileToDictionary(file, info.Name, Convert.ToInt32(info.Length));
                }
                else if (result == "Kamera")
                {
                    if (!CrossMedia.IsSupported || !CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
                    {
                        await DisplayAlert("Hinweis", "Kein Zugriff auf die Kamera", "OK");
                        return;
                    }

                    // The using block disposes the captured media file once its bytes have been
                    // read into the dictionary.
                    using (var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions { Directory = "talrara", Name = "imageFromFenriRen.jpg" }))
                    {
                        if (file == null)
                            return;

                        var info = new FileInfo(file.Path);
                        CreateImageFromFilePath(file.Path, info.Name);
                        AddFileToDictionary(file, info.Name, Convert.ToInt32(info.Length));
                    }
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert("Systemfehler", ex.Message, "Ok");
            }
        }

        /// <summary>
        /// Setzte die Bilddatei in dem Dictionary
        /// </summary>
        /// <param name="file">Dateiinstanz</param>
        /// <param name="fileName">Name der Datei</param>
        /// <param name="fileSize">Größe der Datei</param>
        private void AddFileToDictionary(MediaFile file, string fileName, int fileSize)
        {
            // FileSerializationHelper supplies the file bytes that are Base64-encoded below.
            var filehelper = new FileSerializationHelper(file, fileName, fileSize);

            // The string stored under this key is what OnSave checks with IsFieldNullOrEmpty
            // before allowing a save.
            UpdateDictionary("56d5d2c2-705a-4d29-a007-a8f87b15404f",
                             Convert.ToBase64String(filehelper.GetContentBytes));
        }

        /// <summary>
        /// Erstellt ein Image mit dem Filepath
        /// </summary>
        /// <param name="filePath">Path der Datei</param>
        /// <param name="fileName">Dateiname</param>
        private void CreateImageFromFilePath(string filePath, string fileName)
        {
            // An empty path leaves both the preview and the name unchanged.
            if (string.IsNullOrEmpty(filePath))
                return;

            AttachmentImage.Source = filePath;

            // The file name is only a default: a name the user already typed is kept.
            if (string.IsNullOrEmpty(NameEditor.Text))
                NameEditor.Text = fileName;
        }

        /// <summary>
        /// Speichert den Anhang als neuen Datensatz
        /// </summary>
        private async void OnSave(object sender, EventArgs e)
        {
            // Both checks run before any popup is pushed, so an early return needs no cleanup.
            if (string.IsNullOrEmpty(NameEditor.Text))
            {
                await DisplayAlert("Hinweis", "Ein Wert für 'Bezeichnung' muss angegeben werden", "Ok");
                return;
            }

            if (IsFieldNullOrEmpty("56d5d2c2-705a-4d29-a007-a8f87b15404f"))
            {
                await DisplayAlert("Hinweis", "Ein Wert für 'Datei' muss angegeben werden", "Ok");
                return;
            }

            // Records whether the popup was pushed, so the catch block only pops a popup that
            // actually exists.
            bool popupShown = false;
            try
            {
                List<WebService.WebServiceModels.WsFieldValue> WFValue = new List<WebService.WebServiceModels.WsFieldValue>();

                // The name field is added explicitly first; the dictionary entries follow in its
                // enumeration order.
                WFValue.Add(new WebService.WebServiceModels.WsFieldValue()
                {
                    Field = "86a8cea4-59b7-4cdc-805b-37e8f8e09367",
                    Value = NameEditor.Text
                });

                foreach (var item in dictionary)
                {
                    WFValue.Add(new WebService.WebServiceModels.WsFieldValue()
                    {
                        Field = item.Key,
                        Value = item.Value
                    });
                }

                await Navigation.PushPopupAsync(new EditElements.EditPopupPage());
                popupShown = true;

                // A null or empty result is treated as failure; any other string counts as
                // success.
                var result = await client.CreateRecord("88fd0b4c-6a29-4d74-b909-6b6b701c7703", WFValue.ToArray());

                if (string.IsNullOrEmpty(result))
                {
                    await Navigation.PopPopupAsync();
                    await DisplayAlert("Fehler", "Anhang konnte nicht gespeichert werden", "Ok");
                    return;
                }

                await Navigation.PopPopupAsync();

                // On success this page is removed from the navigation stack after the popup is
                // closed.
                Navigation.RemovePage(this);
            }
            catch (Exception ex)
            {
                if (popupShown)
                    await Navigation.PopPopupAsync();
                await DisplayAlert("Systemfehler", ex.Message, "Ok");
            }
        }
        #endregion

        #region Dictionary
        /// <summary>
        /// Lookup callback; calls for any module other than Service are ignored, and for Service
        /// the id is stored and the display text shown.
        /// </summary>
        public void SetValue(DefaultEditor.Enums.Module modul, string value, string displayValue)
        {
            if (modul == DefaultEditor.Enums.Module.Service)
            {
                UpdateDictionary("21d3c7e6-b316-4c28-b4b1-0f22722dd0bc", value);
                ServiceLabel.Text = displayValue;
            }
        }
        #endregion

        #region Dictionary Methodes
        /// <summary>
        /// Prüfen, ob das Feldoid nicht in den Dictionary vorhanden ist und fügt es hinzu.
        /// </summary>
        /// <param name="fieldOid">oid des Feldes</param>
        /// <param name="value">wert des Feldes</param>
        private void UpdateDictionary(string fieldOid, string value)
        {
            // A missing key is added with the given value, so a later GetFieldValue or
            // IsFieldNullOrEmpty finds it.
            try
            {
                if (!dictionary.ContainsKey(fieldOid))
                {
                    dictionary.Add(fieldOid, value);
                }
                else if (dictionary.ContainsKey(fieldOid) && !dictionary.ContainsValue(value))
                {
                    dictionary[fieldOid] = value;
                }
            }
            catch (Exception ex)
            {
                DisplayAlert("Systemfehler", ex.Message, "Ok");
            }
        }

        /// <summary>
        /// Prüft, ob für das Feld kein Wert oder ein leerer Wert im Dictionary steht.
        /// </summary>
        /// <param name="fieldOid">Feldoid</param>
        /// <returns>True, wenn kein Wert vorhanden ist</returns>
        private bool IsFieldNullOrEmpty(string fieldOid)
        {
            // True for a missing key, a null value or an empty string, e.g. before any image is
            // picked.
            return !dictionary.TryGetValue(fieldOid, out string value) || string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// Liefert den Wert mit der Feldoid
        /// </summary>
        /// <param name="fieldOid">Boid des Feldes</param>
        /// <returns>Den Wert im Dictionary</returns>
        private string GetFieldValue(string fieldOid)
        {
            // TryGetValue leaves value at null when the key is absent, so callers get null rather
            // than an exception.
            dictionary.TryGetValue(fieldOid, out string value);
            return value;
        }
        #endregion
    }
}
