/*
 * Lets the user edit one navigation category's layout setting with switches and save it with a
 * toolbar button. The constructor loads the setting once through SqlHelper. Each switch writes its
 * new value straight into that in-memory object, and only the toolbar handler saves it, asks the
 * passed IRefreshView to refresh and removes the page. A five-row grid holds a header, separators
 * and one or two switch rows, depending on objectOid.
 */
using fenriRen.BaseElements;
using fenriRen.Schnittstellen;
using Xamarin.Forms;
using fenriRen.Helper;
using fenriRen.Views.MenuViews;
using fenriRen.EditElements;


namespace fenriRen.Views
{
    class EditViewPage : EditElements.CustomContentPage
    {
        /// <summary>
        /// The same helper loads the setting in the constructor and saves it when the user
        /// confirms.
        /// </summary>
        private readonly SqlHelper sqlHelper = new SqlHelper();

        public EditViewPage(string navigationCategoryOid, string objectOid, IRefreshView refreshView) 
        {
            var layoutSetting = sqlHelper.GetLayoutSetting(navigationCategoryOid);

            var buttonApplicate = new ToolbarItem
            {
                Text = "Übernehmen"
            };
            // Toggling a switch stores nothing by itself. This handler is the only place that
            // calls SaveLayoutSetting. It then refreshes the caller's view with null arguments and
            // removes this page from the navigation stack instead of popping it.
            buttonApplicate.Clicked += (sender, e) =>
            {
                sqlHelper.SaveLayoutSetting(layoutSetting);
                refreshView.Refresh(null, null);
                Navigation.RemovePage(this);
            };
            ToolbarItems.Add(buttonApplicate);

            // Row heights follow the content order: an auto-sized header, a 0.5 separator, a
            // 40-unit switch row, another 0.5 separator and a second 40-unit switch row.
            var baseGrid = new BaseGrid
            {
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition
                    {
                        Height = GridLength.Auto
                    },
                    new RowDefinition
                    {
                        Height = 0.5
                    },
                    new RowDefinition
                    {
                        Height = 40
                    },
                    new RowDefinition
                    {
                        Height = 0.5
                    },
                    new RowDefinition
                    {
                        Height = 40
                    }
                }
            };

            var lblView = new BaseLabel
            {
                Text = "ANSICHT",
                FontSize = 12,
                Margin = new Thickness(5, 5, 5, 0),
                TextColor = Color.Gray,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start
            };

            // The Star column gives the label all the leftover width and the Auto column sizes to
            // the switch, so the switch sits at the right edge with its 20-unit right margin.
            var gridTextRow = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition
                    {
                        Width = GridLength.Star
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Auto
                    }
                }
            };

            var lblTextRow = new BaseLabel
            {
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(10, 0, 0, 0),
                HeightRequest = 40.0,
                Text = "Textzeile"
            };

            // The switch starts from the stored value, so it shows the current setting when the
            // page opens.
            var scTextRow = new Switch
            {
                OnColor = ColorHelper.GetTalraraColor,
                IsToggled = layoutSetting.DefaultShowTextRow,
                Margin = new Thickness(0, 0, 20, 0),
                VerticalOptions = LayoutOptions.Center
            };
            scTextRow.Toggled += (sender, e) =>
            {
                layoutSetting.DefaultShowTextRow = e.Value;
            };

            // Uses the same two-column layout as the first switch row, here for the second flag.
            var gridTextRow2 = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition
                    {
                        Width = GridLength.Star
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Auto
                    }
                }
            };

            var lblTextRow2 = new BaseLabel
            {
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(10, 0, 0, 0),
                HeightRequest = 40.0,
                Text = "Interne Notizen"
            };

            var scTextRow2 = new Switch
            {
                OnColor = ColorHelper.GetTalraraColor,
                IsToggled = layoutSetting.DefaultShowTextRow2,
                Margin = new Thickness(0, 0, 20, 0),
                VerticalOptions = LayoutOptions.Center
            };
            scTextRow2.Toggled += (sender, e) =>
            {
                layoutSetting.DefaultShowTextRow2 = e.Value;
            };


            gridTextRow.Children.Add(lblTextRow, 0, 0);
            gridTextRow.Children.Add(scTextRow, 1, 0);

            gridTextRow2.Children.Add(lblTextRow2, 0, 0);
            gridTextRow2.Children.Add(scTextRow2, 1, 0);




            // Each child goes in column 0, at the row index that matches the row definitions
            // above.
            baseGrid.Children.Add(lblView, 0, 0);
            baseGrid.Children.Add(new LineBoxView(), 0, 1);
            baseGrid.Children.Add(gridTextRow, 0, 2);
            // The second separator and switch row are added only when objectOid differs from this
            // fixed identifier; otherwise rows 3 and 4 stay empty but keep their fixed 0.5 and 40
            // heights.
            if (objectOid != "e79c8ad2-25fd-43b6-bc34-b9180fe394ad")
            {
                baseGrid.Children.Add(new LineBoxView(10) { IsVisible = true }, 0, 3);
                baseGrid.Children.Add(gridTextRow2, 0, 4);
            }

            Content = baseGrid;

        }
    }
}
