/*
 * Captures a signature together with the signing person's name and hands both back through
 * IEditSignature. The constructor fills the name field from the ServiceSignature. When that object
 * already holds a Base64 image, the constructor shows it as the pad's background, and OnAppearing
 * then asks whether to capture it again, either clearing the pad or disabling it. Saving checks
 * for a name and for strokes or a kept image, then produces a Base64 PNG or reuses the stored
 * string, passes it on and pops the page. The contact lookup pushes a filtered list whose
 * selection comes back through this page's SetValue.
 */
using System;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace fenriRen.Views.Signature
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignaturePage : OwnViews.EditContentPage, IEditLookUpViewCell
    {
        /// <summary>
        /// Source of the stored name, image and customer id; this page reads it but never writes to
        /// it.
        /// </summary>
        private readonly ServiceSignature serviceSignature;
        /// <summary>
        /// Receives the result when the user saves; this page only calls its SetValue.
        /// </summary>
        private readonly IEditSignature editSignature;

        public SignaturePage(IEditSignature editSignature, ServiceSignature serviceSignature)
        {
            InitializeComponent();

            this.serviceSignature = serviceSignature;
            this.editSignature = editSignature;

            SigningPersonEntry.Text = this.serviceSignature?.SignaturePerson;

            // The stream factory decodes the stored Base64 string whenever the image source opens
            // a stream. A non-null background image later tells SaveButton_Clicked and OnAppearing
            // that a stored signature is being kept.
            if (!string.IsNullOrEmpty(this.serviceSignature?.SignatureImage))
            {
                PadView.BackgroundImage =
                    ImageSource.FromStream(() => new System.IO.MemoryStream(Convert.FromBase64String(serviceSignature.SignatureImage)));
            }

            if (EnableBackButtonOverride)
            {
                // Back navigation asks for confirmation only when a name or strokes exist; an
                // empty page pops at once.
                CustomBackButtonAction = async () =>
                {
                    if(!string.IsNullOrEmpty(SigningPersonEntry.Text) || PadView.IsBlank == false)
                    {
                        var rueckfrage = await DisplayActionSheet("Möchten Sie die Unterschrift verwerfen", "Abbrechen",
                            "Verwerfen");
                        if (rueckfrage == "Verwerfen")
                        {
                            await Navigation.PopAsync();
                        }
                    }
                    else
                    {
                        await Navigation.PopAsync();
                    }
                };
            }
        }

        /// <summary>
        /// Both empty checks show the same message and stop. A kept background image counts as a
        /// signature even if the pad has no strokes, and in that case the stored Base64 string is
        /// passed on unchanged rather than re-encoded.
        /// </summary>
        private async void SaveButton_Clicked(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(SigningPersonEntry.Text))
            {
                await DisplayAlert("", "Unterschrift oder Name der unterschreibenden Person fehlt", "OK");
                return;
            }

            if (PadView.IsBlank && PadView.BackgroundImage == null)
            {
                await DisplayAlert("", "Unterschrift oder Name der unterschreibenden Person fehlt", "OK");
                return;
            }

            string value;

            if (PadView.BackgroundImage != null)
            {
                value = serviceSignature.SignatureImage;
            }
            else
            {
                value = Convert.ToBase64String(ReadToEnd(
                    await PadView.GetImageStreamAsync(SignaturePad.Forms.SignatureImageFormat.Png)));
            }

            editSignature.SetValue(value, SigningPersonEntry.Text);

            await Navigation.PopAsync();
        }

        private void ClearButton_Clicked(object sender, EventArgs e)
        {
            PadView.BackgroundImage = null;
            PadView.Clear();
            // Re-enables the pad, which OnAppearing disables when the user keeps the stored image;
            // with the background removed, saving requires new strokes.
            PadView.IsEnabled = true;
        }

        private void CustomerContactLookupButton_OnClicked(object sender, EventArgs e)
        {
            // Limits the contacts to those whose filtered field equals the signature's customer
            // id, and passes this page so the lookup can return the choice through SetValue.
            DefaultLookupPage lookupPage = new DefaultLookupPage("Kundenkontakte",
                Views.DefaultEditor.Enums.Module.AddressContact,
                Helper.ConnectionHelper.GetFilter("c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3",
                    WebService.WebServiceModels.FilterComparisonOperator.Equals, serviceSignature.CustomerId), this, null);
            Navigation.PushAsync(lookupPage);
        }

        /// <summary>
        /// Only the display text is used; the module and value arguments are ignored.
        /// </summary>
        public void SetValue(Views.DefaultEditor.Enums.Module modul, string value, string displayValue)
        {
            SigningPersonEntry.Text = displayValue;
        }

        /// <summary>
        /// OnAppearing also fires on returning from the pushed lookup page, so the question is
        /// asked again while the stored image is still set.
        /// </summary>
        protected override async void OnAppearing()
        {
            if (PadView.BackgroundImage != null)
            {
                if (await DisplayActionSheet("Wollen Sie die Unterschrift neu erfassen?", "Nein", "Ja") == "Ja")
                {
                    PadView.BackgroundImage = null;
                    PadView.Clear();
                }
                else
                {
                    PadView.IsEnabled = false;
                }
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the hardware back press as handled, so it does not pop the
            // page.
            return true;
        }

        /// <summary>
        /// Reads the whole stream into an array of exactly its length and restores the position
        /// afterwards if the stream can seek. For a 5000-byte stream, the first 4096 bytes fill the
        /// buffer. The extra ReadByte finds more data, so the buffer grows to 8192 with 4097 bytes
        /// held. The next reads add 903, Read then returns 0, and the result is trimmed to 5000. An
        /// empty stream gives a zero-length array.
        /// </summary>
        private byte[] ReadToEnd(System.IO.Stream stream)
        {
            long originalPosition = 0;

            if (stream.CanSeek)
            {
                originalPosition = stream.Position;
                stream.Position = 0;
            }

            try
            {
                byte[] readBuffer = new byte[4096];

                int totalBytesRead = 0;
                int bytesRead;

                while ((bytesRead = stream.Read(readBuffer, totalBytesRead, readBuffer.Length - totalBytesRead)) > 0)
                {
                    totalBytesRead += bytesRead;

                    // A full buffer may simply mark the end of the data, so one byte is read ahead
                    // to decide whether doubling is needed; if it is, that byte is stored right
                    // after the copied contents.
                    if (totalBytesRead == readBuffer.Length)
                    {
                        int nextByte = stream.ReadByte();
                        if (nextByte != -1)
                        {
                            byte[] temp = new byte[readBuffer.Length * 2];
                            Buffer.BlockCopy(readBuffer, 0, temp, 0, readBuffer.Length);
                            Buffer.SetByte(temp, totalBytesRead, (byte)nextByte);
                            readBuffer = temp;
                            totalBytesRead++;
                        }
                    }
                }

                byte[] buffer = readBuffer;
                if (readBuffer.Length != totalBytesRead)
                {
                    buffer = new byte[totalBytesRead];
                    Buffer.BlockCopy(readBuffer, 0, buffer, 0, totalBytesRead);
                }
                return buffer;
            }
            finally
            {
                if (stream.CanSeek)
                {
                    stream.Position = originalPosition;
                }
            }
        }
    }
}
