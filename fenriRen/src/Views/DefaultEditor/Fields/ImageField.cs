/*
 * Holds Base64 text as the field value and shows it decoded in an aspect-fit image; null,
 * non-string or empty input clears the picture.
 */
using System;
using System.IO;
using fenriRen.Views.DefaultEditor.Interfaces;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields
{
    /// <summary>
    /// Shows a picture given as Base64 text; it is display only, so locking changes nothing.
    /// </summary>
    public class ImageField : ContentView, IEditField
    {
        public IEditField EditField => this;
        private readonly Image image = new Image { Aspect = Aspect.AspectFit };
        private string value;

        public ImageField()
        {
            Content = image;
        }

        public void UpdateField(object newValue)
        {
            value = newValue as string;
            // The stream factory reads the value field only when the image requests the stream, so
            // decoding happens then, not at this assignment.
            image.Source = string.IsNullOrEmpty(value) ? null : ImageSource.FromStream(() => new MemoryStream(Convert.FromBase64String(value)));
        }

        public object GetFieldValue() => value;

        public void LockField()
        {
        }

        public void UnLockField()
        {
        }
    }
}
