/*
 * Edits one stopwatch entry: start and end date/time pickers, a duration label worked out from
 * them, a description and a signature, all saved back into the same entry. The constructor seeds
 * the `start`/`end` fields and the pickers from the item. The picker handlers check each user
 * change against the other bound and either accept it and recompute the duration, or restore the
 * pickers from the fields. `TextEditorPage` and `SignaturePage` receive this page and report back
 * through the two `SetValue` overloads. `Save_Clicked` copies everything into the item, marks it
 * stopped, stores it through `SqlHelper` and closes the page.
 */
using System;
using System.ComponentModel;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.OwnViews;
using fenriRen.Views.Signature;

namespace fenriRen.Views.StoppwatchViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreateStoppwatchPage : EditContentPage, IEditSignature, IEditText
    {
        /// <summary>
        /// Last accepted start and end times; a rejected picker change is undone by writing these
        /// back into the pickers.
        /// </summary>
        private DateTime start;
        private DateTime end;
        private TimeSpan stoppedTime;
        /// <summary>
        /// Signature callbacks and the swipe-to-delete change this item at once, while the
        /// description and times are copied into it only in `Save_Clicked`.
        /// </summary>
        private readonly StoppwatchItem item;
        private readonly SqlHelper sqlHelper = new SqlHelper();

        public CreateStoppwatchPage(StoppwatchItem item)
        {
            InitializeComponent();

            this.item = item;
            this.start = item.StartTime;
            this.SetStartPicker(start);

            // The end is proposed as now for a running entry; an entry that was already stopped
            // keeps its saved end time unless the user changes it.
            this.end = item.IsStopped ? item.EndTime : DateTime.Now;
            this.SetEndPicker(end);

            this.CalcStoppedTime();

            if (item.IsStopped)
            {
                this.DescriptionEditor.Text = item.Description;
                this.SignatureLabel.Text = item.SignedPerson;
                // The stream factory decodes the stored Base64 each time the image loads; an
                // entry without a signature shows no image.
                if (!string.IsNullOrEmpty(item.Signature))
                {
                    this.SignatureImage.Source = ImageSource.FromStream(() => new MemoryStream(Convert.FromBase64String(item.Signature)));
                }
            }

            // Discarding needs the "Verwerfen" button in the action sheet; "Abbrechen" or
            // dismissing the sheet leaves the page open.
            if (this.EnableBackButtonOverride)
            {
                this.CustomBackButtonAction = async () =>
                {
                    if (await DisplayActionSheet("Möchten Sie die Änderung verwerfen?", "Abbrechen", "Verwerfen") == "Verwerfen")
                    {
                        this.Navigation.RemovePage(this);
                    }
                };
            }
        }

        private void SetStartPicker(DateTime date)
        {
            this.StartDatePicker.Date = date.Date;
            this.StartTimePicker.Time = date.TimeOfDay;
        }

        private void SetEndPicker(DateTime date)
        {
            this.EndDatePicker.Date = date.Date;
            this.EndTimePicker.Time = date.TimeOfDay;
        }

        /// <summary>
        /// Whole days are folded into the hour part so the hours don't wrap at 24, e.g. 1 day 2 h 5
        /// min 7 s gives 1*24+2 = 26 and shows "26:05:07".
        /// </summary>
        private void CalcStoppedTime()
        {
            this.stoppedTime = this.end - this.start;
            var hours = this.stoppedTime.Days * 24 + this.stoppedTime.Hours;
            this.StoppedTimeLabel.Text = $"{hours}:{this.stoppedTime.Minutes:00}:{this.stoppedTime.Seconds:00}";
        }

        private void StartTimePicker_OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // `PropertyChanged` fires for any property, including the programmatic reset from
            // `SetStartPicker`, so only a focused picker counts as user input.
            if (this.StartTimePicker.IsFocused)
            {
                var newStart = this.StartDatePicker.Date + this.StartTimePicker.Time;
                // A start equal to the end passes this check and gives a duration of "0:00:00".
                if (newStart > end)
                {
                    // The alert is not awaited, so the pickers are reset straight away, while the
                    // message is still showing.
                    DisplayAlert("Hinweis", "Die 'Startzeit' muss vor der 'Endzeit' liegen",
                        "Ok");
                    this.SetStartPicker(start);
                }
                else
                {
                    start = newStart;
                    this.CalcStoppedTime();
                }
            }

        }

        private void StartDatePicker_OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Same check as for the start time picker; the start is always rebuilt from both start
            // pickers, so either picker can push it past the end.
            if (this.StartDatePicker.IsFocused)
            {
                var newStart = this.StartDatePicker.Date + this.StartTimePicker.Time;
                if (newStart > end)
                {
                    DisplayAlert("Hinweis", "Die 'Startzeit' muss vor der 'Endzeit' liegen",
                        "Ok");
                    this.SetStartPicker(start);
                }
                else
                {
                    start = newStart;
                    this.CalcStoppedTime();
                }
            }
        }

        private void EndTimePicker_OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Mirror of the start checks: an end equal to the start is accepted, and an earlier
            // one is reset to the last accepted end.
            if (this.EndTimePicker.IsFocused)
            {
                var newEnd = this.EndDatePicker.Date + this.EndTimePicker.Time;
                if (newEnd < start)
                {
                    DisplayAlert("Hinweis", "Die 'Endzeit' muss nach der 'Startzeit' liegen",
                        "Ok");
                    SetEndPicker(end);
                }
                else
                {
                    end = newEnd;
                    this.CalcStoppedTime();
                }
            }
        }

        private void EndDatePicker_OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.EndDatePicker.IsFocused)
            {
                var newEnd = this.EndDatePicker.Date + this.EndTimePicker.Time;
                if (newEnd < start)
                {
                    DisplayAlert("Hinweis", "Die 'Endzeit' muss nach der 'Startzeit' liegen",
                        "Ok");
                    this.SetEndPicker(end);
                }
                else
                {
                    end = newEnd;
                    this.CalcStoppedTime();
                }
            }
        }

        /// <summary>
        /// Called back from `SignaturePage` with a Base64 image and the signer's name; both go into
        /// the item at once and are shown on this page.
        /// </summary>
        public void SetValue(string signature, string signedPerson)
        {
            try
            {
                this.SignatureLabel.Text = signedPerson;
                this.item.SignedPerson = signedPerson;
                this.item.Signature = signature;
                this.SignatureImage.Source = ImageSource.FromStream(() => new MemoryStream(Convert.FromBase64String(signature)));
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e, "Systemfehler");
            }
        }

        /// <summary>
        /// Called back from `TextEditorPage`; only the editor is updated here, and the item takes
        /// the text when saving.
        /// </summary>
        public void SetValue(string value)
        {
            this.DescriptionEditor.Text = value;
        }

        private void OnDescription(object sender, EventArgs e)
        {
            Navigation.PushAsync(new TextEditorPage(this.DescriptionEditor.Text, this));
        }

        private void OnSignature(object sender, EventArgs e)
        {
            // The current signature and name are handed over so the signature page can start from
            // them.
            this.Navigation.PushAsync(new SignaturePage(this, new ServiceSignature {SignatureImage = this.item.Signature, SignaturePerson = this.item.SignedPerson}));
        }

        private void Save_Clicked(object sender, EventArgs e)
        {
            this.item.Description = this.DescriptionEditor.Text;
            this.item.StartTime = start;
            this.item.EndTime = end;
            // Marking the entry as stopped makes the constructor show its saved end time,
            // description and signature when the entry is opened again.
            this.item.IsStopped = true;
            this.item.Icon = "service.png";

            // All fields are set before this call, so the stored row holds the edited values.
            this.sqlHelper.SaveStoppwatchItem(item);

            Navigation.PopAsync(true);
        }

        /// <summary>
        /// Runs on a swipe: the grid slides left and back as feedback, then the signature is
        /// cleared from both the item and the page; the cleared state is stored only if the user
        /// saves.
        /// </summary>
        private async void DeleteSignature(object sender, SwipedEventArgs e)
        {
            await this.SignatureGrid.TranslateTo(-50, 0, 200);
            await this.SignatureGrid.TranslateTo(0, 0, 200);
            item.Signature = null;
            item.SignedPerson = null;
            this.SignatureLabel.Text = null;
            this.SignatureImage.Source = null;
        }
    }
}
