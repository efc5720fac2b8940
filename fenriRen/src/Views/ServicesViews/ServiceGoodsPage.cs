/*
 * Lets the user build and edit the list of goods booked on one service, then write it back to the
 * server. Products come in through a text search, a barcode scan that fills the search bar, or a
 * tap in the search results, and each becomes a local row with a "TEMP_" id. Rows can then be
 * edited in place: a tap changes the quantity, a right swipe deletes the row, and a left swipe
 * opens serial number selection. Saving deletes the queued server rows, inserts the TEMP_ rows and
 * updates the rest, renumbers positions from the server order, and reloads the list. The
 * ServicesGoods collection and the swiped row are state shared by the event handlers; the search
 * list and the goods list take turns being visible.
 */
using fenriRen.BaseElements;
using fenriRen.Views.CSViews.ListViewCells;
using Syncfusion.ListView.XForms;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.SearchModels;
using fenriRen.ViewModels;
using fenriRen.Views.MenuViews;
using fenriRen.Views.ScannerViews;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using ArchiveFilterType = fenriRen.WebService.ArchiveFilterType2;
using Image = Xamarin.Forms.Image;

namespace fenriRen.Views.ServicesViews
{
    /// <summary>
    /// Derived from CustomContentPage.
    /// Implements IScanner.
    /// Implements ISerialNumbersService.
    /// Represents the page for recording all service goods of a service.
    /// </summary>
    class ServiceGoodsPage : CustomContentPage, IScanner, ISerialNumbersService
    {
        #region Methods

        /// <summary>
        /// Initializes a new instance of the class ServiceGoodsPage.
        /// </summary>
        /// <param name="serviceId">string</param>
        /// <param name="tabbedContentPage">ITabbedContentPage</param>
        public ServiceGoodsPage(string serviceId, ITabbedContentPage tabbedContentPage)
        {
            // Filled by the delete swipe action only for rows that already exist on the server,
            // and emptied after a successful save.
            removedItems = new List<string>();
            searchBar = new BaseSearchBar { Placeholder = "Suche nach Produkt" };
            // Search results start hidden and are shown in place of the goods list only while a
            // search is active.
            searchListView = new ListView
            {
                RowHeight = 50,
                ItemTemplate = new DataTemplate(typeof(ProductViewCell)),
                IsPullToRefreshEnabled = true,
                IsRefreshing = false,
                RefreshAllowed = true,
                IsVisible = false,
                BackgroundColor = Color.Transparent
            };
            // Swiping is enabled so the left and right swipe templates built in CreateView can
            // offer the serial number and delete actions.
            listView = new SfListView
            {
                ItemTemplate = new DataTemplate(typeof(ServicesGoodsViewCell)),
                AllowSwiping = true,
                SelectionBackgroundColor = Color.LightGray,
                AutoFitMode = AutoFitMode.DynamicHeight
            };
            captionLabel = new BaseLabel
            {
                Padding = new Thickness(5),
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Fill,
                TextColor = Color.Black
            };
            // An empty serviceId means no service record exists yet: CreateView then shows no save
            // button, and deleted rows are never queued for the server.
            this.serviceId = serviceId;
            // On iOS the back button gets its own text, and with a tabbed host it moves focus to
            // the first tab instead of leaving.
            if (Device.RuntimePlatform == Device.iOS)
            {
                BackButtonText = "Zurück";
                if (tabbedContentPage != null)
                {
                    CustomBackButtonAction = () => { tabbedContentPage.FocusFirstPage(); };
                }
            }
            // CreateView runs last because it wires and lays out the controls created above.
            CreateView();
        }

        #region Properties

        /// <summary>
        /// Gets or sets the ObservableCollection&lt;ServicesGood&gt;.
        /// </summary>
        public ObservableCollection<ServicesGood> ServicesGoods { get; set; }

        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// Id of the owning service, used as the filter when loading and as the link field when
        /// inserting.
        /// </summary>
        private readonly string serviceId;

        /// <summary>
        /// Ids of deleted rows the server has, passed to DeleteRecord on save.
        /// </summary>
        private readonly List<string> removedItems;

        private readonly BaseSearchBar searchBar;
        private readonly ListView searchListView;
        private readonly SfListView listView;
        /// <summary>
        /// Row captured when a swipe starts; the swipe template tap handlers act on it and then
        /// reset it to null.
        /// </summary>
        private ServicesGood swipeItem;
        private readonly BaseLabel captionLabel;
        /// <summary>
        /// Assigned in CreateView before CreateSearchPanelRow adds the search panel to it.
        /// </summary>
        private Grid contentGrid;

        #endregion

        #region SearchBar

        /// <summary>
        /// Called when an user is searching for text in the SearchBar.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private async void SearchBar_SearchButtonPressed(object sender, EventArgs e)
        {
            // The EAN filter uses Contains, so a partial code can match several products.
            var eanProducts = await GetProductByEanCode(searchBar.Text);
            // Exactly one EAN match is added straight away with quantity 1 and skips the result
            // list. Zero or several matches fall through to the text search.
            if (eanProducts.Count == 1)
            {
                AddProduct(eanProducts[0], "1");
            }
            else
            {
                // The text search results get the EAN matches appended, so a code that matched two
                // products shows a list holding both of them plus any text hits.
                ObservableCollection<object> products =
                    await new ProductSearchModel().GetItems3(null, searchBar.Text, new LayoutSetting
                    {
                        DefaultSortingFieldOid = "6050efec-cd58-476f-be07-74ec991ac489",
                        DefaultSortingDirection = SortingDirection.Ascending,
                        DefaultArchiveFilterType = ArchiveFilterType.OnlyCurrent
                    });
                if (eanProducts.Count > 0)
                {
                    foreach (var ean in eanProducts)
                    {
                        products.Add(ean);
                    }
                }
                searchListView.ItemsSource = products;
                searchListView.IsVisible = true;
                listView.IsVisible = false;
                SetCaptionLabel(true);
            }
        }

        /// <summary>
        /// Called when the SearchBar is not focused.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">FocusEventArgs</param>
        private void SearchBar_Unfocused(object sender, FocusEventArgs e)
        {
            // Leaving the search bar returns to the goods list only when the text is empty, so the
            // results stay visible while a search term remains.
            if (string.IsNullOrEmpty(searchBar.Text))
            {
                listView.IsVisible = true;
                searchListView.IsVisible = false;
                SetCaptionLabel(false);
            }
        }

        #endregion

        #region ScanButton

        /// <summary>
        /// Called when the ScanButton is clicked.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void ScanButton_Clicked(object sender, EventArgs e)
        {
            // The scanner page gets this page as its IScanner and reports the scanned code back
            // through SetValue.
            var scanPage = new ScannerPage(this);
            Navigation.PushAsync(scanPage);
        }

        #endregion

        #region SearchListView

        /// <summary>
        /// Called when a product is tapped in the SearchListView.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void SearchListView_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            var product = e.Item as Product;
            if (product != null)
            {
                AddProduct(product, "1");
            }
        }

        #endregion

        #region ListView

        /// <summary>
        /// Called when the search bar text changed.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Switches back only when the text was cleared from a value of two or more characters.
            // For example, "ab" cleared to "" restores the goods list, but deleting a single "a"
            // does not.
            if (string.IsNullOrEmpty(searchBar.Text))
            {
                if (!string.IsNullOrEmpty(e.OldTextValue) && e.OldTextValue.Length > 1)
                {
                    listView.IsVisible = true;
                    searchListView.IsVisible = false;
                    SetCaptionLabel(false);
                }
            }
        }

        /// <summary>
        /// Called when an item is tapped in the list.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">ItemTappedEventArgs</param>
        private async void ListView_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            object item = e.ItemData;
            if (item is ServicesGood servicesGood)
            {
                // The prompt is prefilled with the current quantity formatted to three decimals.
                string value = ConnectionHelper.GetFloatDisplayValue(servicesGood.Quantity, 3);
                string quantity = await DisplayPromptAsync("Produkt hinzufügen", "Menge eingeben", "Hinzufügen", "Abbrechen", value, -1, Keyboard.Numeric);
                // An empty answer, including a cancel, leaves the quantity unchanged.
                if (string.IsNullOrEmpty(quantity)) { return; }
                // Text that does not parse sets the quantity to 1. CheckFloatValue returns 0 in
                // the same case.
                servicesGood.Quantity = float.TryParse(quantity, out var quant) ? quant : 1;
                servicesGood.QuantityDisplayValue = ConnectionHelper.GetFloatDisplayValue(servicesGood.Quantity, 3);
                // Assigning the same collection again refreshes the displayed quantity.
                listView.ItemsSource = ServicesGoods;
            }
        }

        #endregion

        #region ContentGrid

        /// <summary>
        /// Called when swipe start in the ListView.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">SwipeStartedEventArgs</param>
        private void ListView_SwipeStarted(object sender, Syncfusion.ListView.XForms.SwipeStartedEventArgs e)
        {
            // Records which row the swipe template actions below will act on.
            swipeItem = (ServicesGood)e.ItemData;
        }

        #endregion

        #region Toolbar

        /// <summary>
        /// Called when the SaveToolbarItem is clicked.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private async void SaveToolbarItem_Clicked(object sender, EventArgs e)
        {
            await SaveServiceGoods();
        }

        #endregion

        #region IScanner implementation

        /// <summary>
        /// Defines which text in the search bar.
        /// </summary>
        /// <param name="value">string</param>
        public void SetValue(string value)
        {
            // A scanned code goes through the same path as a typed search, so a single EAN match
            // is added right away.
            searchBar.Text = value;
            searchBar.OnSearchButtonPressed();
        }

        #endregion

        #region Tasks

        /// <summary>
        /// Transfers a product to the service goods list with the specified quantity.
        /// </summary>
        /// <param name="product">Product</param>
        /// <param name="quantity">float</param>
        private void SetProduct(Product product, float quantity)
        {
            // The collection is created lazily when no service goods have been loaded, for example
            // when serviceId is empty.
            if (ServicesGoods == null)
            {
                ServicesGoods = new ObservableCollection<ServicesGood>();
            }

            // Position is Count + 1, read before the Add. With two rows present the new row gets
            // 3. Because it comes from the count, gaps left by deletions are not considered; the
            // save step renumbers positions on the server.
            ServicesGoods.Add(new ServicesGood
            {
                Id = "TEMP_" + Guid.NewGuid().ToString(),
                ShortText = product.ShortText1,
                ProductId = product.Id,
                ProductName = product.Name,
                ProductNumber = product.Number,
                Quantity = quantity,
                QuantityDisplayValue = ConnectionHelper.GetFloatDisplayValue(quantity, 3),
                Position = ServicesGoods.Count + 1,
                ManageSerialNumbers = product.ManageSerialNumbers,
                SerialNumbersDisplayValue = product.ManageSerialNumbers ? "SN: " : null
            });
        }

        /// <summary>
        /// Transfers the specified serial numbers to service good.
        /// </summary>
        /// <param name="serviceGoodId">string</param>
        /// <param name="productId">string</param>
        /// <param name="serialNumbers">SerialNumber[]</param>
        public void TransferSerialNumbers(string serviceGoodId, string productId, SerialNumber[] serialNumbers)
        {
            // Finds the row by the id that was passed to SelectSerialNumbersPage. SingleOrDefault
            // throws if two rows share that id.
            var servicesGood = ServicesGoods.SingleOrDefault(item => item.Id == serviceGoodId);
            if (servicesGood != null)
            {
                // The row is removed and re-added, then the whole collection is rebuilt in
                // Position order, so it returns to its old place and the list view gets a fresh
                // collection.
                ServicesGoods.Remove(servicesGood);
                servicesGood.ManageSerialNumbers = true;
                // A null or empty selection clears the stored ids but keeps the "SN: " prefix as
                // the display text.
                if (serialNumbers == null || serialNumbers.Length == 0)
                {
                    servicesGood.SerialNumberIds = null;
                    servicesGood.SerialNumbersDisplayValue = "SN: ";
                }
                else
                {
                    // Ids are joined with ';', which matches the separator the left swipe action
                    // uses to split them again. The displayed values are joined with ','.
                    servicesGood.SerialNumberIds =  FunctionHelper.GetValuesAsString(serialNumbers.Select(item => item.Id).ToArray(), ';');
                    servicesGood.SerialNumbersDisplayValue = "SN: " + FunctionHelper.GetValuesAsString(serialNumbers.Select(item => item.SerialNumberValue).ToArray(), ',');
                }
                ServicesGoods.Add(servicesGood);
                ServicesGoods = new ObservableCollection<ServicesGood>(ServicesGoods.OrderBy(item => item.Position));
                listView.ItemsSource = ServicesGoods;
            }
        }

        /// <summary>
        /// Loads the service goods.
        /// </summary>
        /// <returns>Task</returns>
        private async Task LoadServiceGoodsAndConnectToView()
        {
            try
            {
                var result = await GetServiceGoods();
                // Replaces the whole collection with the server state, which discards any unsaved
                // local rows.
                ServicesGoods = new ObservableCollection<ServicesGood>(result);
                listView.ItemsSource = ServicesGoods;
            }
            catch (Exception exp)
            {
                ExceptionHelper.ThrowException(exp, "Systemfehler");
            }
        }

        /// <summary>
        /// Saves the deleted, inserted or updated service goods.
        /// </summary>
        /// <returns>Task</returns>
        private async Task SaveServiceGoods()
        {
            try
            {
                var webService = new WebServiceClient();
                // Deletions go first, one request per queued id.
                if (removedItems.Count > 0)
                {
                    foreach (var item in removedItems)
                    {
                        await webService.DeleteRecord("31e4e532-ced6-4ecc-bf56-e909fc5136b5", item);
                    }
                }
                if (ServicesGoods?.Count > 0)
                {
                    foreach (var item in ServicesGoods)
                    {
                        // Rows without an id, or with a TEMP_ id from SetProduct, are new and are
                        // inserted with the full field set, linked to serviceId.
                        if (string.IsNullOrEmpty(item.Id) || item.Id.Contains("TEMP_"))
                        {
                            // insert
                            await webService.CreateRecord("31e4e532-ced6-4ecc-bf56-e909fc5136b5", new WsFieldValue[]
                            {
                                new WsFieldValue("e55e366f-b00b-458c-b5a4-01eea7692753", serviceId),
                                new WsFieldValue("08d1d99a-16b2-4027-a5ae-4afd1a63d662", item.ProductId),
                                new WsFieldValue("4c615731-8336-4f85-a9f6-40a6fa6dc4d1", item.Position.ToString()), // 1, 2, 3, ...
                                new WsFieldValue("62daf644-40f9-4f8a-b7fa-68171fefc346", item.ManageSerialNumbers.ToString()), // false, true
                                new WsFieldValue("5b2a9861-ed4e-49d6-8744-e4c8a45aa369", item.Quantity.ToString("F1").Replace(',', '.')),
                                new WsFieldValue("83b93bec-e5cf-4c6d-ab78-b20468d10782", item.ShortText),
                                new WsFieldValue("454aa593-bdf3-47bd-829f-41ed2a0299a8", item.LongText),
                                new WsFieldValue("2d6a9836-a4f7-4267-a474-478e34d959eb", item.SerialNumberIds)
                            });
                        }
                        else
                        {
                            // update
                            await webService.UpdateRecord("31e4e532-ced6-4ecc-bf56-e909fc5136b5", item.Id, new WsFieldValue[]
                            {
                                new WsFieldValue("5b2a9861-ed4e-49d6-8744-e4c8a45aa369", item.Quantity.ToString("F1").Replace(',', '.')),
                                new WsFieldValue("2d6a9836-a4f7-4267-a474-478e34d959eb", item.SerialNumberIds)
                            });
                        }
                    }
                }

                // update positions
                var newServiceGoods = await GetServiceGoods();
                // The server rows come back sorted by position, and each one is rewritten to its
                // index + 1. For example, stored positions 1, 3, 3 after deletions and inserts
                // become 1, 2, 3.
                if (newServiceGoods?.Count > 0)
                {
                    for (int i = 0; i < newServiceGoods.Count; i++)
                    {
                        await webService.UpdateRecord("31e4e532-ced6-4ecc-bf56-e909fc5136b5", newServiceGoods[i].Id, new WsFieldValue[]
                        {
                            new WsFieldValue("4c615731-8336-4f85-a9f6-40a6fa6dc4d1", (i + 1).ToString())
                        });
                    }
                }

                // The queue is cleared only after every request succeeded. An exception jumps to
                // the catch block and keeps the ids for the next save.
                removedItems.Clear();

                // The reload replaces the TEMP_ ids with real server ids, so a second save updates
                // those rows instead of inserting them again.
                await LoadServiceGoodsAndConnectToView();

                await DisplayAlert("Hinweis", "Datensätze erfolgreich aktualisiert.", "Ok");
            }
            catch (Exception exp)
            {
                ExceptionHelper.ThrowException(exp, "Systemfehler");
            }
        }

        /// <summary>
        /// Performs the selection of serial numbers.
        /// </summary>
        /// <param name="serviceGoodId">string</param>
        /// <param name="productId">string</param>
        /// <param name="quantity">int</param>
        /// <param name="currentSerialNumbers">string[]</param>
        /// <returns>Task</returns>
        private async Task PerformeSerialNumbersSelection(string serviceGoodId, string productId, int quantity, string[] currentSerialNumbers)
        {
            // The selection page gets this page as ISerialNumbersService and reports the chosen
            // numbers back through TransferSerialNumbers.
            await Navigation.PushAsync(new SelectSerialNumbersPage(serviceGoodId, productId, quantity, currentSerialNumbers, this));
        }
        #endregion

        #region Methods

        /// <summary>
        /// Creates the view.
        /// </summary>
        private void CreateView()
        {
            Title = "Waren";

            // Rows: 0 is the search panel, 1 is the caption, 2 holds the search results sized to
            // content, and 3 holds the goods list in the remaining space.
            contentGrid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition{ Height = 50 },
                    new RowDefinition{ Height = 50 },
                    new RowDefinition{ Height = GridLength.Auto },
                    new RowDefinition{ Height = GridLength.Star }
                },
            };

            CreateSearchPanelRow();

            searchListView.ItemTapped += SearchListView_ItemTapped;
            listView.ItemTapped += ListView_ItemTapped;
            listView.RightSwipeTemplate = new DataTemplate(() =>
            {
                var deleteLabel = new BaseLabel
                {
                    Text = "Löschen",
                    WidthRequest = 100,
                    HorizontalOptions = LayoutOptions.Fill,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    BackgroundColor = Color.FromHex("#DC595F"),
                    LineBreakMode = LineBreakMode.NoWrap
                };
                var deleteTapGestureRecognizer = new TapGestureRecognizer();
                deleteTapGestureRecognizer.Tapped += (sender, e) =>
                {
                    // The delete action depends on ListView_SwipeStarted having set swipeItem.
                    // After one deletion it is null, so a second tap does nothing.
                    if (swipeItem != null)
                    {
                        // With no serviceId, or a TEMP_ row, there is nothing on the server, so the row
                        // is only removed locally.
                        if (string.IsNullOrEmpty(serviceId) || swipeItem.Id.Contains("TEMP_"))
                        {
                            ServicesGoods.Remove(swipeItem);
                            listView.ItemsSource = ServicesGoods;
                            swipeItem = null;
                        }
                        else
                        {
                            // Server rows are queued for deletion on save and also removed locally
                            // right away.
                            removedItems.Add(swipeItem.Id);
                            ServicesGoods.Remove(swipeItem);
                            listView.ItemsSource = ServicesGoods;
                            swipeItem = null;
                        }
                    }
                };
                deleteLabel.GestureRecognizers.Add(deleteTapGestureRecognizer);
                return deleteLabel;
            });
            listView.LeftSwipeTemplate = new DataTemplate(() =>
            {
                var serialNumberLabel = new BaseLabel
                {
                    Text = "SN wählen",
                    WidthRequest = 100,
                    HorizontalOptions = LayoutOptions.Fill,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    BackgroundColor = Color.FromHex("#009EDA"),
                    LineBreakMode = LineBreakMode.NoWrap
                };
                var serialNumberTapGestureRecognizer = new TapGestureRecognizer();
                serialNumberTapGestureRecognizer.Tapped += async (sender, e) =>
                {
                    // Only rows that manage serial numbers open the selection.
                    if (swipeItem != null && swipeItem.ManageSerialNumbers)
                    {
                        // The quantity is truncated to an int, so 2.7 requests 2 serial numbers.
                        // Stored ids are split on ';', and no ids are passed as null.
                        await PerformeSerialNumbersSelection(swipeItem.Id, swipeItem.ProductId, (int)swipeItem.Quantity, string.IsNullOrEmpty(swipeItem.SerialNumberIds) ? null : FunctionHelper.GetValuesAsArray(swipeItem.SerialNumberIds, ';'));
                    }
                };
                serialNumberLabel.GestureRecognizers.Add(serialNumberTapGestureRecognizer);
                return serialNumberLabel;
            });
            listView.SwipeStarted += ListView_SwipeStarted;
            SetCaptionLabel(false);

            contentGrid.Children.Add(captionLabel, 0, 1);
            contentGrid.Children.Add(searchListView, 0, 2);
            contentGrid.Children.Add(listView, 0, 3);

            // The save button appears only for an existing service, because saving filters by
            // serviceId and links inserted rows to it.
            if (!string.IsNullOrEmpty(serviceId))
            {
                // Tool-Bar-Button "Speichern"
                var saveToolbarItem = new ToolbarItem { IconImageSource = ImageHelper.SaveButtonIcon };
                saveToolbarItem.Clicked += SaveToolbarItem_Clicked;
                this.ToolbarItems.Add(saveToolbarItem);
            }

            Content = contentGrid;
        }

        /// <summary>
        /// Creates the row with SearchBar and ScanButton.
        /// </summary>
        private void CreateSearchPanelRow()
        {
            searchBar.SearchButtonPressed += SearchBar_SearchButtonPressed;
            searchBar.Unfocused += SearchBar_Unfocused;
            searchBar.TextChanged += SearchBar_TextChanged;
            // The scan button sits in an auto-width column next to the search bar, which takes the
            // remaining width.
            var scanButton = new SfButton
            {
                Content = new Image { Source = "barcode_blue.png", Margin = new Thickness(0, 5, 5, 5), WidthRequest = 40, Aspect = Aspect.AspectFit },
                BackgroundColor = Color.Transparent
            };
            scanButton.Clicked += ScanButton_Clicked;
            var searchPanel = new Grid
            {
                ColumnSpacing = 0,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };
            searchPanel.Children.Add(searchBar, 0, 0);
            searchPanel.Children.Add(scanButton, 1, 0);
            contentGrid.Children.Add(searchPanel, 0, 0);
        }

        /// <summary>
        /// Gets the products matching the EAN code.
        /// </summary>
        /// <param name="code">string</param>
        /// <returns>Task</returns>
        private async Task<List<Product>> GetProductByEanCode(string code)
        {
            // Matches products whose field contains the given code, using the filter that
            // ConnectionHelper builds.
            return await GetProducts(ConnectionHelper.GetFilter("cc5f520d-98ef-486f-83e2-83e91649dc3e", FilterComparisonOperator.Contains, code));
        }

        /// <summary>
        /// Gets the products.
        /// </summary>
        /// <param name="filter">RecordFilter</param>
        /// <returns>Task</returns>
        private async Task<List<Product>> GetProducts(RecordFilter filter)
        {
            // Only current, non-archived products are requested, with all read states.
            var result = await new ProductModel().GetItems(filter, null, -1, 0, ArchiveFilterType.OnlyCurrent,
                ReadStateFilterType.All, false);
            return result;
        }

        /// <summary>
        /// Sets the caption label.
        /// </summary>
        /// <param name="showSearchListView">bool</param>
        private void SetCaptionLabel(bool showSearchListView)
        {
            // The caption names the list currently shown: the search results or the selected
            // goods.
            captionLabel.Text = showSearchListView ? "Artikelauswahl" : "Ausgewählte Produkte";
            captionLabel.BackgroundColor = showSearchListView ? Color.LightSkyBlue : Color.LightGreen;
        }

        /// <summary>
        /// Adds the selected product to the service goods list.
        /// </summary>
        /// <param name="product">Product</param>
        /// <param name="quantity">string</param>
        private void AddProduct(Product product, string quantity)
        {
            // Callers pass "1", so new rows start with quantity 1.
            SetProduct(product, CheckFloatValue(quantity));
            UpdateListView();
        }

        /// <summary>
        /// Parses the float value.
        /// </summary>
        /// <param name="quantity">string</param>
        /// <returns>float</returns>
        private float CheckFloatValue(string quantity)
        {
            // TryParse sets the result to 0 when the text does not parse, so unparseable input
            // yields 0.
            float.TryParse(quantity, out var result);
            return result;
        }

        /// <summary>
        /// Updates the ListView and resets the search.
        /// </summary>
        private void UpdateListView()
        {
            // Puts the page back into goods list mode: it shows the goods, hides and empties the
            // search results, and clears the search text.
            listView.ItemsSource = ServicesGoods;
            searchListView.IsVisible = false; 
            searchListView.ItemsSource = null;
            listView.IsVisible = true;
            searchBar.Text = null;
            SetCaptionLabel(false);
        }

        /// <summary>
        /// Gets the service goods.
        /// </summary>
        /// <returns>List&lt;ServicesGood&gt;</returns>
        private async Task<List<ServicesGood>> GetServiceGoods()
        {
            // Loads the current rows of this service, sorted ascending by position.
            // SaveServiceGoods relies on that order when it renumbers.
            return await new ServicesGoodsModel().GetItems(
                ConnectionHelper.GetFilter("e55e366f-b00b-458c-b5a4-01eea7692753", FilterComparisonOperator.Equals, serviceId),
                ConnectionHelper.GetSorting("4c615731-8336-4f85-a9f6-40a6fa6dc4d1", SortingDirection.Ascending),
                -1, 0, ArchiveFilterType.OnlyCurrent,
                ReadStateFilterType.All, false);
        }
        #endregion

        #region OnBackButtonPressed

        /// <summary>
        /// Called when the device Backbutton is pressed.
        /// </summary>
        /// <returns>bool</returns>
        protected override bool OnBackButtonPressed()
        {
            // Returning true stops the default back navigation. ShowRequest decides whether to
            // leave.
            ShowRequest();
            return true;
        }

        /// <summary>
        /// Asks whether the record should be discarded and navigates back if so.
        /// </summary>
        private async void ShowRequest()
        {
            var result = await DisplayActionSheet("Datensatz wirklich verwerfen?", "Abbrechen", "Verwerfen");

            // Any answer other than "Abbrechen" leaves the page, which drops unsaved local
            // changes.
            if (result == "Abbrechen")
            {
                return;
            }
            else
            {
                await Navigation.PopAsync();
            }
        }
        #endregion

        protected override async void OnAppearing() {
            // Loads only on the first appearance of an existing service. Returning from the
            // scanner or serial number pages therefore keeps unsaved local changes.
            if (!string.IsNullOrEmpty(serviceId) && ServicesGoods == null) {
                await LoadServiceGoodsAndConnectToView();
            }
        }
    }
}
