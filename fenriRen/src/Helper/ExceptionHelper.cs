/*
 * Shows an exception's message in an alert on the current main page. The HTTP 500 error text is
 * replaced with a fixed German message. The method returns without waiting for the alert to close.
 */
using System;
using Xamarin.Forms;

namespace fenriRen.Helper
{
    public static class ExceptionHelper
    {
        public static void ThrowException(Exception e, string title = "Systemfehler")
        {
            string message = e.Message;

            if (e.Message == "The remote server returned an error: (500) Internal Server Error.")
            {
                message = "Datenabruf vom talrara Server nicht möglich.";
            }

            Application.Current.MainPage.DisplayAlert(title, message, "Ok");
        }
    }
}
