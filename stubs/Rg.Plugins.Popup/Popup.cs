// Stand-in for Rg.Plugins.Popup: PopupPage, IPopupNavigation, PopupNavigation.Instance and the INavigation
// extensions PushPopupAsync/PopPopupAsync. The popups are kept in PopupStack; the phone stand-in shows the top one
// over the current page.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
    }
}

namespace Rg.Plugins.Popup.Contracts
{
    /// <summary>
    /// The library's interface also offers PopAllAsync, RemovePageAsync and push and pop events;
    /// only these members are declared here.
    /// </summary>
    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }

        Task PushAsync(PopupPage page, bool animate = true);

        Task PopAsync(bool animate = true);
    }
}

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupNavigationImpl();

        private class PopupNavigationImpl : IPopupNavigation
        {
            private readonly List<PopupPage> stack = new List<PopupPage>();

            public IReadOnlyList<PopupPage> PopupStack => stack;

            /// <summary>
            /// animate is ignored and the returned task is already complete; the library animates
            /// when it is true.
            /// </summary>
            public Task PushAsync(PopupPage page, bool animate = true)
            {
                if (stack.Contains(page))
                    throw new InvalidOperationException("The page has been pushed already. Pop or remove the page before to push it again");
                page.Parent = Application.Current;
                stack.Add(page);
                page.SendAppearing();
                return Task.CompletedTask;
            }

            public Task PopAsync(bool animate = true)
            {
                if (stack.Count == 0)
                    throw new InvalidOperationException("No Page in PopupStack");
                var page = stack[stack.Count - 1];
                stack.RemoveAt(stack.Count - 1);
                page.SendDisappearing();
                page.Parent = null;
                return Task.CompletedTask;
            }
        }
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtension
    {
        public static Task PushPopupAsync(this INavigation sender, PopupPage page, bool animate = true) =>
            PopupNavigation.Instance.PushAsync(page, animate);

        public static Task PopPopupAsync(this INavigation sender, bool animate = true) =>
            PopupNavigation.Instance.PopAsync(animate);
    }
}
