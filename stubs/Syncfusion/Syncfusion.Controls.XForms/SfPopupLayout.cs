// Stands in for Syncfusion.XForms.PopupLayout.SfPopupLayout: Show() puts the PopupView (header title, content from ContentTemplate,
// accept button running AcceptCommand) over the current page as a modal page; Dismiss() (or back) raises Closing and removes it.
using System;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Syncfusion.XForms.PopupLayout
{
    public enum AnimationMode { None }

    public class PopupView : ContentView
    {
        public string HeaderTitle { get; set; }
        public string AcceptButtonText { get; set; } = "ACCEPT";
        public ICommand AcceptCommand { get; set; }
        public DataTemplate ContentTemplate { get; set; }
        public bool ShowFooter { get; set; } = true;
        public AnimationMode AnimationMode { get; set; }
    }

    public class SfPopupLayout : ContentView
    {
        ContentPage page;

        public event EventHandler<Syncfusion.XForms.Core.CancelEventArgs> Closing;

        public PopupView PopupView { get; } = new PopupView();

        /// <summary>
        /// isFullScreen is ignored and the popup is always a whole modal page, whereas Syncfusion's
        /// SfPopupLayout shows a sized popup over the layout unless full screen is asked for.
        /// </summary>
        public void Show(bool isFullScreen = false)
        {
            if (page != null) return;
            var content = new StackLayout();
            if (!string.IsNullOrEmpty(PopupView.HeaderTitle)) content.Children.Add(new Label { Text = PopupView.HeaderTitle, FontAttributes = FontAttributes.Bold });
            if (PopupView.ContentTemplate?.CreateContent() is View view)
            {
                // A template may hand out a view that still sits in an earlier popup.
                if (view.Parent is ContentPage old) old.Content = null;
                else if (view.Parent is Layout<View> oldLayout) oldLayout.Children.Remove(view);
                content.Children.Add(view);
            }
            if (PopupView.ShowFooter)
                content.Children.Add(new Button
                {
                    Text = PopupView.AcceptButtonText,
                    Command = new Command(() =>
                    {
                        if (PopupView.AcceptCommand?.CanExecute(null) != false) PopupView.AcceptCommand?.Execute(null);
                        Dismiss();
                    })
                });
            page = new PopupPage(this) { Content = content, Padding = Padding, BindingContext = BindingContext };
            Application.Current.MainPage.Navigation.PushModalAsync(page, false);
        }

        public void Dismiss()
        {
            if (page == null) return;
            var args = new Syncfusion.XForms.Core.CancelEventArgs();
            Closing?.Invoke(this, args);
            if (args.Cancel) return;
            var closing = page;
            page = null;
            var navigation = Application.Current.MainPage.Navigation;
            if (navigation.ModalStack.LastOrDefault() == closing) navigation.PopModalAsync(false);
        }

        class PopupPage : ContentPage
        {
            readonly SfPopupLayout layout;
            public PopupPage(SfPopupLayout layout) => this.layout = layout;
            protected override bool OnBackButtonPressed() { layout.Dismiss(); return true; }
        }
    }
}
