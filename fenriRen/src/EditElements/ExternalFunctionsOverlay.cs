/*
 * Builds a rounded bottom-right panel of overlay buttons that toggles between a collapsed and an
 * extended state. The collapsed state shows the toggle button and the tile menu button. The
 * extended state shows the toggle button and every button in the fixed array whose IsVisible is
 * true, in array order. The chosen state is saved in Preferences, so a new instance starts from
 * it. Callers set IsVisible on the buttons they need and then call InitializeView, because
 * visibility is checked only when the grid is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using fenriRen.Helper;
using Syncfusion.XForms.Border;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    internal class ExternalFunctionsOverlay : Grid
    {
        private readonly OverlayButton showOverlayButton;
        private readonly Grid childGrid = new Grid();
        /// <summary>
        /// True when the panel shows the full button list. It is read from and written to
        /// Preferences under "overlayIsExtended".
        /// </summary>
        private bool overlayIsExtended;
        /// <summary>
        /// The fixed order of buttons in the extended view. It is filled by SetButtons, which must
        /// run before InitializeView uses it.
        /// </summary>
        private OverlayButton[] buttons;
        public readonly OverlayButton PreviousButton = new OverlayButton("previousButton.png");
        public readonly OverlayButton NextButton = new OverlayButton("nextButton.png");
        /// <summary>
        /// Not hidden by default like the others, so it always appears in the collapsed view and,
        /// unless hidden, last in the extended view.
        /// </summary>
        public readonly OverlayButton TileMenuButton = new OverlayButton(ImageHelper.TileMenuIcon) {Margin = new Thickness(5,0,5,5)};
        /// <summary>
        /// The optional buttons start hidden, and a caller must make them visible before a rebuild
        /// for them to show.
        /// </summary>
        public readonly OverlayButton EditFavoritesViewButton = new OverlayButton("window_gear.png") { IsVisible = false };
        public readonly OverlayButton ReadStateFilterButton = new OverlayButton("readState.png") { IsVisible = false };
        public readonly OverlayButton RefreshButton = new OverlayButton("symbol_refresh.png") { IsVisible = false };
        public readonly OverlayButton MultiSelectButton = new OverlayButton("multiselect.png") { IsVisible = false };
        public readonly OverlayButton LocationButton = new OverlayButton(ImageHelper.LocationButtonIcon) { IsVisible = false };
        public readonly OverlayButton UserButton = new OverlayButton(ImageHelper.UserIcon) { IsVisible = false };
        public readonly OverlayButton SelectAllButton = new OverlayButton("selectAll.png") { IsVisible = false };
        public readonly OverlayButton MessageSendButton = new OverlayButton("message_send.png") { IsVisible = false };
        public readonly OverlayButton ChangeViewButton = new OverlayButton("") { IsVisible = false };
        public readonly OverlayButton ArchiveFilterButton = new OverlayButton("archiveFilter.png") { IsVisible = false };

        public ExternalFunctionsOverlay()
        {
            // Defaults to collapsed when no value has been saved.
            overlayIsExtended = Preferences.Get("overlayIsExtended", false);
            // The toggle icon reflects the saved state: angleDown while extended, angleUp while
            // collapsed.
            showOverlayButton = new OverlayButton(overlayIsExtended ? "angleDown.png" : "angleUp.png");
            showOverlayButton.Margin = new Thickness(5, 5, 5, 0);
            showOverlayButton.Clicked += ShowOverlayButton_Clicked;
            SetButtons();
            // The toggle button goes in first so it stays in the top row. The rebuilds in
            // InitializeView never remove it, because it is not in the buttons array.
            childGrid.Children.AddVertical(showOverlayButton);
            // The constructor always lays out the collapsed arrangement. A saved extended state
            // takes effect when InitializeView is called.
            childGrid.Children.AddVertical(TileMenuButton);
            VerticalOptions = LayoutOptions.EndAndExpand;
            HorizontalOptions = LayoutOptions.EndAndExpand;
            var border = new SfBorder()
            {
                BackgroundColor = DesignHelper.GetTheme() == AppTheme.Dark ? Color.Black : Color.FromHex("#EFEFF4"),
                CornerRadius = 15,
                Content = childGrid,
                VerticalOptions = LayoutOptions.EndAndExpand,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Margin = new Thickness(0, 0, 10, 10),
            };
            Children.Add(border);
            AbsoluteLayout.SetLayoutFlags(this, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(this, new Rectangle(1, 1, -1, -1));
        }

        /// <summary>
        /// Order matters: the flag flips first so InitializeView builds the new state. The new
        /// state is then saved so the next overlay reads it.
        /// </summary>
        private void ShowOverlayButton_Clicked(object sender, EventArgs e)
        {
            overlayIsExtended = !overlayIsExtended;
            InitializeView();
            Preferences.Set("overlayIsExtended", overlayIsExtended);
            showOverlayButton.ChangeIconImageSource(overlayIsExtended ? "angleDown.png" : "angleUp.png");
        }

        /// <summary>
        /// Rebuilds childGrid below the toggle button to match overlayIsExtended. AddVertical
        /// stacks each added view beneath the children already present.
        /// </summary>
        public void InitializeView()
        {
            if (overlayIsExtended)
            {
                // The tile menu button is also in the buttons array, so it is removed here and
                // added back by the loop below if visible.
                if (childGrid.Children.Contains(TileMenuButton))
                {
                    childGrid.Children.Remove(TileMenuButton);
                }
                // Buttons added by an earlier rebuild are removed too, so each visible button
                // appears once and in array order.
                foreach (var overlayButton in buttons)
                {
                    childGrid.Children.Remove(overlayButton);
                }
                foreach (var overlayButton in buttons)
                {
                    if (overlayButton.IsVisible)
                    {
                        childGrid.Children.AddVertical(overlayButton);
                    }
                }
            }
            else
            {
                // Clears every array button, including the tile menu button, before adding the
                // tile menu button back. This way it appears exactly once.
                foreach (var overlayButton in buttons)
                {
                    childGrid.Children.Remove(overlayButton);
                }
                childGrid.Children.AddVertical(TileMenuButton);
            }
        }

        private void SetButtons()
        {
            buttons = new OverlayButton[]
            {
                PreviousButton,
                NextButton,
                ArchiveFilterButton,
                EditFavoritesViewButton,
                ReadStateFilterButton,
                RefreshButton,
                MultiSelectButton,
                UserButton,
                ChangeViewButton,
                LocationButton,
                SelectAllButton,
                MessageSendButton,
                TileMenuButton,
            };
        }
    }
}
