/*
 * A base content page that adds a bindable EnableBackButtonOverride flag, false by default, and a
 * settable CustomBackButtonAction; this class only stores them and runs neither.
 */
using System;
using fenriRen.BaseElements;
using Xamarin.Forms;

namespace fenriRen.Views.OwnViews
{
    public class EditContentPage : BaseContentPage
    {
        public static readonly BindableProperty EnableBackButtonOverrideProperty =
            BindableProperty.Create("EnableBackButtonOverride", typeof(bool), typeof(EditContentPage), false);

        public Action CustomBackButtonAction { get; set; }

        public bool EnableBackButtonOverride
        {
            get { return (bool)GetValue(EnableBackButtonOverrideProperty); }
            set { SetValue(EnableBackButtonOverrideProperty, value); }
        }

    }
}
