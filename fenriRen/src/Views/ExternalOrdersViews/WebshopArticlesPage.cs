/*
 * Shows a searchable article list for a webshop order and turns a tapped article into a basket
 * position through an entry popup. Articles come from the article model and can be narrowed by
 * major and minor group, by a filter built from the order customer's transaction positions, or by
 * a number, name and EAN search; each loaded article also gets the voucher date of its newest
 * transaction position. Tapping an article copies its data into page fields, which the popup's
 * accept command later reads to build the position and pass it to the order. Group and
 * quantity-unit choices arrive through SetValue with a module, and scanned codes through SetValue
 * with a string.
 */
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using fenriRen.BaseElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.ScannerViews;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Syncfusion.XForms.Core;
using fenriRen.Views.CSViews.ListViewCells;
using fenriRen.Views.DefaultEditor.Fields;
using Xamarin.Forms;
using fenriRen.EditElements;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.ViewModels;
using Syncfusion.XForms.Buttons;
using Syncfusion.XForms.PopupLayout;

namespace fenriRen.Views.ExternalOrdersViews
{
    /// <summary>
    /// Page that is both the lookup target (for quantity units and product groups) and the scanner
    /// target, so the pages it opens are given this instance.
    /// </summary>
    class WebshopArticlesPage : CustomContentPage, IEditLookUpViewCell, IScanner
    {
        /// <summary>
        /// Owning order, used for back navigation, the basket duplicate check, total price
        /// calculation, the customer id and receiving new positions.
        /// </summary>
        private IWebshopOrder webshopOrder;
        readonly ListView listView;        
        BaseLabel majorGroupLabel;
        BaseLabel minorGroupLabel;
        BaseLabel groupCaptionLabel;
        /// <summary>
        /// Shown only while a group filter is active; SetValue turns it on after a group choice,
        /// and clearing the filter hides it again.
        /// </summary>
        Image removeImage;

        private readonly BaseSearchBar searchBar;
        SfPopupLayout popupLayout;
        private readonly SfPopupLayout quantitiyUnitPopupLayout;
        private readonly FloatField unitPriceField;
        private readonly ImageField imageField;
        private readonly LookupField quantityUnitField;
        private readonly StepperField quantityField;
        private readonly StepperField discountQuantityField;

        /// <summary>
        /// The article fields below hold the last tapped article between ListView_ItemTapped and
        /// the popup's accept command, so a tap must come before an accept.
        /// </summary>
        string articleId;
        string articleName;
        string articleNumber;
        string articleShortText;
        string quantityUnitId;
        string articlePicture;

        /// <summary>
        /// Current group filter ids; null or empty means no filter on that group, and GetItems
        /// skips them when loading after a scan.
        /// </summary>
        string majorGroupdId;
        string minorGroupId;
        private Grid checkBoxFilterGrid;
        BaseCheckBox filterCheckBox;
        /// <summary>
        /// Loaded from the settings record with id 1 before the popup is built, because
        /// InitializePopupLayout reads HideWebshopArticlePrices from it.
        /// </summary>
        readonly Setting setting;

        public WebshopArticlesPage(IWebshopOrder webshopOrder)
        {
            // All child views are created before InitializePopupLayout and InitializeView run,
            // since both attach handlers to them and place them in grids.
            listView = new ListView() { RowHeight = 50 };
            listView.ItemTemplate = new DataTemplate(typeof(WebshopArticleViewCell));
            listView.IsPullToRefreshEnabled = true;
            listView.IsRefreshing = false;
            listView.RefreshAllowed = true;

            majorGroupLabel= new BaseLabel {
                Text = "keine",
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = 14,
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(5,0,5,0)
            };

            minorGroupLabel = new BaseLabel
            {
                Text = "keine",
                VerticalTextAlignment = TextAlignment.Center,                
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = 14,
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(5, 0, 5, 0)
            };

            groupCaptionLabel = new BaseLabel
            {
                Text = Device.Idiom == TargetIdiom.Phone ? "Haupt-/Unter:" : "Haupt -/ Untergruppe:",                
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = 14,
                LineBreakMode = LineBreakMode.TailTruncation,
                Margin = new Thickness(5, 0, 0, 0)
            };

            removeImage = new Image()
            {
                Aspect = Aspect.AspectFit,
                WidthRequest = 20,
                Source = "delete.png",
                IsVisible = false
            };

            searchBar = new BaseSearchBar() { Placeholder = "Suche", };
            popupLayout = new SfPopupLayout();
            quantitiyUnitPopupLayout = new SfPopupLayout();

            unitPriceField = new FloatField("Einzelpreis", "€", 2);
            imageField = new ImageField() { HeightRequest = 100 };
            quantityUnitField = new LookupField("Mengeneinheit", true);
            quantityField = new StepperField("Menge", "", 2);
            discountQuantityField = new StepperField("Menge Naturalrabatt", "", 2);

            checkBoxFilterGrid = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection()
                {
                    new ColumnDefinition{Width=25 },
                    new ColumnDefinition{Width=GridLength.Star },
                }
            };

            this.filterCheckBox = new BaseCheckBox() { Margin = new Thickness(0, 0, 0, 0) };

            this.webshopOrder = webshopOrder;
            Title = "Artikel";

            // On iOS back handling goes through CustomBackButtonAction to the order; on other
            // platforms the hardware back key reaches OnBackButtonPressed, and only there the
            // numeric fields get the Android keyboard.
            if (Device.RuntimePlatform == "iOS")
            {
                IconImageSource = "list.png";
                BackButtonText = "Zurück";
                CustomBackButtonAction += webshopOrder.BackButtonPressed;
            }
            else
            {
                unitPriceField.SetAndroidKeyboard();
                quantityField.SetAndroidKeyboard();
                discountQuantityField.SetAndroidKeyboard();
            }

            this.setting = new SqlHelper().GetSetting(1);

            InitializePopupLayout();
            InitializeView();

            // Fire-and-forget: the constructor returns before the first list load finishes, so the
            // list stays empty until GetItems completes.
            AsyncConstructor();
        }

        /// <summary>
        /// async void lets the constructor start loading; any exception is caught here because it
        /// could not reach a caller.
        /// </summary>
        private async void AsyncConstructor()
        {
            try
            {
                this.listView.ItemsSource=await GetItems(true);
            }
            catch(Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        /// <summary>
        /// Builds the page layout from top to bottom: group filter row, recent-articles checkbox
        /// row, search bar with scan button, then the list in the remaining star row.
        /// </summary>
        private void InitializeView()
        {
            try
            {
                listView.ItemTapped += ListView_ItemTapped;

                listView.IsPullToRefreshEnabled = true;
                listView.Refreshing += ListView_Refreshing;

                quantityUnitField.LookupButton.Clicked += QuantityUnitField_Clicked;

                searchBar.SearchButtonPressed += SearchBar_SearchButtonPressed;
                searchBar.Unfocused += SearchBar_Unfocused;

                SfButton scanButton = new SfButton();
                scanButton.Content = new Image() { Source = "barcode_blue.png", Aspect=Aspect.AspectFit, Margin=new Thickness(0,5,5,5), WidthRequest = 40 };
                scanButton.BackgroundColor = Color.Transparent;
                scanButton.Clicked += ScanButton_Clicked;

                Grid searchBarGrid = new Grid()
                {
                    ColumnSpacing = 0,
                    ColumnDefinitions = new ColumnDefinitionCollection()
                    {
                        new ColumnDefinition{ Width = GridLength.Star},
                        new ColumnDefinition{ Width = GridLength.Auto},
                    }
                };
                searchBarGrid.Children.Add(searchBar, 0, 0);
                searchBarGrid.Children.Add(scanButton, 1, 0);

                // Four columns: the clear-filter button, the major group label, a 0.5-wide
                // divider, and the minor group label, which shares the remaining width equally
                // with the major label.
                Grid topGrid = new Grid
                {
                    ColumnSpacing = 0,
                    ColumnDefinitions = new ColumnDefinitionCollection()
                    {
                        new ColumnDefinition{ Width = GridLength.Auto},
                        new ColumnDefinition{ Width = GridLength.Star},
                        new ColumnDefinition{ Width = 0.5},
                        new ColumnDefinition{ Width = GridLength.Star},
                    },
                    Margin = new Thickness(5, 5, 5, 0)
                };

                TapGestureRecognizer majorGroupRecognizer = new TapGestureRecognizer();
                majorGroupRecognizer.Tapped += MajorGroupRecognizer_Tapped;
                majorGroupLabel.GestureRecognizers.Add(majorGroupRecognizer);
                TapGestureRecognizer minorGroupRecognizer = new TapGestureRecognizer();
                minorGroupRecognizer.Tapped += MinorGroupRecognizer_Tapped;
                minorGroupLabel.GestureRecognizers.Add(minorGroupRecognizer);

                Grid captionGrid = new Grid
                {
                    ColumnSpacing = 0,
                    ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition{ Width = GridLength.Auto},
                        new ColumnDefinition{ Width = GridLength.Auto},
                    }
                };
                captionGrid.Children.Add(removeImage, 0, 0);
                captionGrid.Children.Add(groupCaptionLabel, 1, 0);

                // The delete icon and caption sit inside one button, so tapping either of them
                // clears both group filters.
                SfButton removeFilterCaptionButton = new SfButton()
                {
                    BackgroundColor = Color.Transparent,
                    Content = captionGrid
                };
                removeFilterCaptionButton.Clicked += RemoveFilterCaptionButton_Clicked;

                topGrid.Children.Add(removeFilterCaptionButton, 0, 0);
                topGrid.Children.Add(majorGroupLabel, 1, 0);
                topGrid.Children.Add(new BaseBoxView { VerticalOptions = LayoutOptions.FillAndExpand, HeightRequest = 25, WidthRequest = 0.5, BackgroundColor = Color.Black, Margin = new Thickness(0, 5, 0, 5) }, 2, 0);
                topGrid.Children.Add(minorGroupLabel, 3, 0);

                BaseLabel checkBoxLabel = new BaseLabel { Text = "Filter: Zuletzt verwendete Artikel", VerticalTextAlignment = TextAlignment.Center, HorizontalTextAlignment = TextAlignment.Start, FontSize = 14 };

                // Tapping the label flips the checkbox, which raises CheckedChanged and reloads
                // the list the same way a direct checkbox tap does.
                TapGestureRecognizer checkboxRecognizer = new TapGestureRecognizer();
                checkboxRecognizer.Tapped += CheckboxRecognizer_Tapped;
                checkBoxLabel.GestureRecognizers.Add(checkboxRecognizer);
                filterCheckBox.CheckedChanged += FilterCheckBox_CheckedChanged;


                checkBoxFilterGrid.Children.Add(filterCheckBox, 0, 0);
                checkBoxFilterGrid.Children.Add(checkBoxLabel, 1, 0);

                Grid articleListGrid = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    RowDefinitions = new RowDefinitionCollection()
                    {
                        new RowDefinition{ Height = GridLength.Auto},
                        new RowDefinition{ Height = 30},
                        new RowDefinition{ Height = GridLength.Auto},
                        new RowDefinition{ Height = GridLength.Star}
                    }
                };

                articleListGrid.Children.Add(topGrid, 0, 0);
                articleListGrid.Children.Add(checkBoxFilterGrid, 0, 1);
                articleListGrid.Children.Add(searchBarGrid, 0, 2);
                articleListGrid.Children.Add(listView, 0, 3);

                Content = articleListGrid;
            }
            catch(Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        /// <summary>
        /// Builds the entry popup for one article and the separate quantity-unit lookup popup.
        /// </summary>
        private void InitializePopupLayout()
        {
            try
            {
                // Five base rows: first field, divider, quantity unit, divider, quantity. When
                // prices are shown, two more rows (divider and discount quantity) are added,
                // giving rows 0 to 6.
                Grid popupGrid = new Grid
                {
                    RowDefinitions = new RowDefinitionCollection()
                    {
                        new RowDefinition{ Height=GridLength.Auto },
                        new RowDefinition{ Height=0.5 },
                        new RowDefinition{ Height=GridLength.Auto },
                        new RowDefinition{ Height=0.5 },
                        new RowDefinition{ Height=GridLength.Auto }

                    }
                };
                
                // Add Picture field only grid when prices should hide.
                if (setting.HideWebshopArticlePrices)
                {
                    popupGrid.Children.Add(imageField, 0, 0);
                }
                else
                {
                    popupGrid.RowDefinitions.Add(new RowDefinition { Height = 0.5 });
                    popupGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                    // Row 0 holds the unit price when prices are shown and the picture otherwise,
                    // so the divider and later fields keep the same row indexes in both cases.
                    popupGrid.Children.Add(unitPriceField, 0, 0);
                }
                popupGrid.Children.Add(new LineBoxView(15), 0, 1);
                popupGrid.Children.Add(quantityUnitField, 0, 2);
                popupGrid.Children.Add(new LineBoxView(15), 0, 3);
                popupGrid.Children.Add(quantityField, 0, 4);

                if(!setting.HideWebshopArticlePrices)
                {
                    popupGrid.Children.Add(new LineBoxView(15), 0, 5);
                    popupGrid.Children.Add(discountQuantityField, 0, 6);
                }                                             
                    
                popupLayout.PopupView.AcceptButtonText = "Hinzufügen";
                popupLayout.PopupView.HeaderTitle = "Eintrag";
                popupLayout.PopupView.HeightRequest = Device.RuntimePlatform == "iOS" ? 350 : 400;
                popupLayout.PopupView.HorizontalOptions = LayoutOptions.FillAndExpand;
                // Builds a basket position from the fields stored at tap time and the current
                // popup field values. The unit price is read even when its field is not shown, in
                // which case it still holds the list price set on tap.
                popupLayout.PopupView.AcceptCommand = new Command(async () =>
                {
                    try
                    {
                        ExternalOrdersPosition webshopPosition = new ExternalOrdersPosition
                        {
                            ArticleNumber = articleNumber,
                            ArticleNumberDisplayValue = "Nr. " + articleNumber,
                            ShortText = articleShortText,                        
                            AssignedProductName = articleName,
                            AssignedProductId = articleId,
                            Quantity = (float)quantityField.GetFieldValue(),                        
                            DiscountQuantity = (float)discountQuantityField.GetFieldValue(),
                            UnitPrice = (float)unitPriceField.GetFieldValue(),
                            AssignedQuantityUnitId = quantityUnitId,
                            AssignedQuantityUnitName= quantityUnitField.ValueLabel.Text,                            
                            AssignedProductPicture = articlePicture
                        };
                        // The order computes the total from unit price, unit id and quantity; the
                        // discount quantity is not passed in.
                        webshopPosition.TotalPrice = await webshopOrder.GetTotalPrice(webshopPosition.UnitPrice, quantityUnitId, webshopPosition.Quantity);
                        // With discount, e.g. quantity 3 and discount 1, the text is the formatted
                        // 3, then " + ", then the formatted 1; with discount 0 only the formatted
                        // quantity is used. The unit name is appended after a space in both cases.
                        webshopPosition.QuantityDisplayValue = webshopPosition.DiscountQuantity > 0 ? ConnectionHelper.GetFloatDisplayValue(webshopPosition.Quantity,2) + " + " + ConnectionHelper.GetFloatDisplayValue(webshopPosition.DiscountQuantity, 2) : ConnectionHelper.GetFloatDisplayValue(webshopPosition.Quantity, 2);
                        webshopPosition.QuantityDisplayValue += " " + quantityUnitField.ValueLabel.Text;                       

                        webshopOrder.SetNewWebshopPositionToShoppingBasket(webshopPosition);

                        // Resets price, unit and quantities after handing over the position, so
                        // the next article starts from cleared values except for what
                        // ListView_ItemTapped sets again.
                        unitPriceField.UpdateField(0);
                        quantityUnitField.UpdateField("");
                        quantityUnitId = "";
                        quantityField.UpdateField(0);
                        discountQuantityField.UpdateField(0);
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelper.ThrowException(ex, "Systemfehler");
                    }
                });

                // The same popupGrid instance is returned inside a new ScrollView each time the
                // template is created.
                popupLayout.PopupView.ContentTemplate = new DataTemplate(() =>
                {
                    ScrollView scrollView = new ScrollView();
                    scrollView.Content = popupGrid;
                    scrollView.Orientation = ScrollOrientation.Vertical;
                    return scrollView;
                });

                quantitiyUnitPopupLayout.PopupView.HeaderTitle="Mengeneinheit wählen";

                // The lookup page is created once and only its Content is shown inside the popup;
                // this page is passed as the target that receives the selected unit.
                DefaultLookupPage qunantityUnitLookup = new DefaultLookupPage("Mengeneinheiten", Module.QuantityUnit, null, this, null);
                quantitiyUnitPopupLayout.PopupView.ContentTemplate = new DataTemplate(() => { return qunantityUnitLookup.Content; });

                quantitiyUnitPopupLayout.PopupView.ShowFooter = false;
                quantitiyUnitPopupLayout.PopupView.AnimationMode = AnimationMode.None;
                // Resets the padding added in QuantityUnitField_Clicked, so the extra space exists
                // only while the picker is open.
                quantitiyUnitPopupLayout.Closing += QuantitiyUnitPopupLayout_Closing;

            }
            catch(Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        /// <summary>
        /// Loads up to 50 articles, starting at offset 0, sorted ascending, from a fixed base
        /// filter plus the group filters and the caller's extra filter. If withLastDate is set, it
        /// runs one more query per article for its newest transaction position. On an error, the
        /// articles gathered so far are still returned.
        /// </summary>
        private async Task<ObservableCollection<Product>> GetItems(bool withLastDate, RecordFilter filter = null, bool isScanned = false)
        {
            ObservableCollection<Product> newItems = new ObservableCollection<Product>();
            try
            {
                // This base condition is always part of the filter, including for scans and
                // searches.
                List<RecordFilterItem> recordFilterItems = new List<RecordFilterItem>()
                {
                    new RecordFilterItem{ Field="3a02fdae-a6ce-424a-9316-2465662ac416", ComparisonOperator= FilterComparisonOperator.Equals ,ComparisonValue = "1" }
                };
                // Group filters are skipped after a scan, so a scanned code matches across all
                // groups.
                if (!isScanned)
                {
                    if (!string.IsNullOrEmpty(majorGroupdId))
                    {
                        recordFilterItems.Add(new RecordFilterItem { Field = "e8f7c3bf-3cb0-4cea-b7e0-28298b327dcb", ComparisonOperator = FilterComparisonOperator.Equals, ComparisonValue = majorGroupdId });
                    }
                    if (!string.IsNullOrEmpty(minorGroupId))
                    {
                        recordFilterItems.Add(new RecordFilterItem { Field = "2570c416-7f98-4897-9783-d55b5f6e3700", ComparisonOperator = FilterComparisonOperator.Equals, ComparisonValue = minorGroupId });
                    }

                }

                // The base and group conditions are then merged with the caller's filter, which
                // may be null when there is no extra condition.
                RecordFilter recordFilter = new RecordFilter{ Items = recordFilterItems.ToArray() };

                ObservableCollection<Product> newestItems = new ObservableCollection<Product>(await (new ArticleModel().GetItems(ConnectionHelper.CombineRecordFilter(recordFilter, filter), ConnectionHelper.GetSorting("de3879c7-9049-4d23-8871-64b716563a26", SortingDirection.Ascending), 50, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false)));
                if (withLastDate)
                {
                    // Iterates over a copy and adds each article to newItems, so one article costs
                    // one extra request; 50 articles mean 50 sequential lookups.
                    foreach (Product item in newestItems.ToList())
                    {
                        // Read and assign last sell date to product.
                        List<TransactionPosition> transactionPosition = await (new TransactionPositionVoucherDateModel().GetItems(ConnectionHelper.GetFilter("d6267d97-1d4f-47ec-9d85-a31fbd8de7c0", FilterComparisonOperator.Equals, item.Id), ConnectionHelper.GetSorting("f40e08e0-85a0-4a26-83ea-3f9eb59ddb68.a334098d-90af-4194-9a9a-d813e9c64b8f", SortingDirection.Descending), 1, 0, ArchiveFilterType2.CurrentAndArchived, ReadStateFilterType.All, false));
                        // Only an exact single result sets the date; an article without
                        // transaction positions keeps its existing VoucherDateDisplayValue.
                        if (transactionPosition != null && transactionPosition.Count == 1)
                        {
                            item.VoucherDateDisplayValue = transactionPosition[0].VoucherDateDisplayValue;
                        }
                        newItems.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
            return new ObservableCollection<Product>(newItems);
        }

        /// <summary>
        /// Runs three searches with the search bar text: by number, by name, and by EAN. It merges
        /// them without duplicates by Id, keeping number hits first, then new name hits, then new
        /// EAN hits.
        /// </summary>
        private async Task<ObservableCollection<Product>> Search(bool isScanned = false)
        {

            ObservableCollection<Product> numberList = await GetItems(true, ConnectionHelper.GetFilter("6050efec-cd58-476f-be07-74ec991ac489", FilterComparisonOperator.Contains, searchBar.Text), isScanned);
            ObservableCollection<Product> nameList = await GetItems(true, ConnectionHelper.GetFilter("de3879c7-9049-4d23-8871-64b716563a26", FilterComparisonOperator.Contains, searchBar.Text), isScanned);
            // The EAN query is unlimited (count -1) and returns EAN records, not articles; only
            // their product ids are used below.
            List<ProductEANCode> eanFilteredList = await new ProductEANCodeModel().GetItems(ConnectionHelper.GetFilter("8baf65a3-e00e-4e30-9fb4-ec0dbbe2696c", FilterComparisonOperator.Contains, searchBar.Text), null, -1, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);
            // The EAN lookup yields product ids, which are joined with ';' into an IsAnyOf filter
            // on the product id field. This call passes isScanned, so group filters are skipped
            // for barcode matches after a scan.
            ObservableCollection<Product> eanCodeList = await GetItems(true, ConnectionHelper.GetFilter("27113448-4a6e-4597-aa09-aaa6ea5abed2", FilterComparisonOperator.IsAnyOf, FunctionHelper.GetValuesAsString(eanFilteredList.Select(x => x.ProductId).ToArray(), ';')), isScanned);

            // joinedList is the same collection as numberList, so the name check against
            // numberList also sees name hits added earlier.
            ObservableCollection<Product> joinedList = numberList;
            foreach (Product product in nameList)
            {
                if (numberList.FirstOrDefault(x => x.Id == product.Id) == null)
                {
                    joinedList.Add(product);
                }
            }

            foreach (Product product in eanCodeList)
            {
                if (joinedList.FirstOrDefault(x => x.Id == product.Id) == null)
                {
                    joinedList.Add(product);
                }
            }

            return joinedList;
        }

        /// <summary>
        /// Collects distinct product ids from this customer's transaction positions, newest first
        /// by the sort field, in pages of 100. It stops when a page comes back empty or more than
        /// 30 ids have been gathered, then returns an IsAnyOf filter on those ids.
        /// </summary>
        private async Task<RecordFilter> GetLastItemsFilter()
        {
            List<string> lastItemIds = new List<string>();
            int currentOffset = 0;
            bool maxCountPerToYear = false;

            do
            {
                // The first condition compares a field against the current date; the last excludes
                // product ids already collected, which starts as an empty list on the first pass.
                List<TransactionPosition> transactionPosition2 = await (new TransactionPositionProductIdModel().GetItems(ConnectionHelper.GetFilters(new string[]{"f40e08e0-85a0-4a26-83ea-3f9eb59ddb68.a334098d-90af-4194-9a9a-d813e9c64b8f", "f0fdc787-02a8-4a4c-a49d-23ef4ee470b1", "f40e08e0-85a0-4a26-83ea-3f9eb59ddb68.63e8cf9c-4008-4792-a919-880bf0869915", "44981c6f-8f6a-46b0-b6ec-da8251e1e9c8", "d6267d97-1d4f-47ec-9d85-a31fbd8de7c0" },
                    new FilterComparisonOperator[]{ FilterComparisonOperator.IsLessThanOrEqualTo,FilterComparisonOperator.Equals, FilterComparisonOperator.Equals, FilterComparisonOperator.Equals, FilterComparisonOperator.IsNoneOf },
                    new string[] { ConnectionHelper.ChangeDateToCorrectWsValue(DateTime.Now), "1", webshopOrder.GetCustomerId(), "5", FunctionHelper.GetValuesAsString(lastItemIds.ToArray(), ';') }), ConnectionHelper.GetSorting("f40e08e0-85a0-4a26-83ea-3f9eb59ddb68.a334098d-90af-4194-9a9a-d813e9c64b8f", SortingDirection.Descending), 100, currentOffset, ArchiveFilterType2.CurrentAndArchived, ReadStateFilterType.All, false));
                if (transactionPosition2 != null && transactionPosition2.Count > 0)
                {
                    foreach (TransactionPosition tpos in transactionPosition2)
                    {
                        // Many positions in a page can share one product, so ids are deduplicated
                        // here; a page of 100 positions may add only a few ids.
                        if(!lastItemIds.Contains(tpos.ProductId))
                            lastItemIds.Add(tpos.ProductId);
                    }
                }
                else
                    maxCountPerToYear = true;

                // The offset stays at 0, since the IsNoneOf exclusion already removes positions
                // of collected products from each following page.
            } while (!maxCountPerToYear && lastItemIds.Count <= 30);

            return ConnectionHelper.GetFilter("27113448-4a6e-4597-aa09-aaa6ea5abed2", FilterComparisonOperator.IsAnyOf, FunctionHelper.GetValuesAsString(lastItemIds.ToArray(), ';'));
        }


        /// <summary>
        /// Pull-to-refresh reloads with the same mode as the checkbox: the customer-based filter
        /// when checked, otherwise the plain group-filtered list.
        /// </summary>
        private async void ListView_Refreshing(object sender, EventArgs e)
        {
            if (filterCheckBox.IsChecked)
            {
                try
                {
                    listView.IsRefreshing = true;
                    // Both awaits run in order, first building the id filter and then loading the
                    // articles; any exception is swallowed, and finally always stops the spinner.
                    listView.ItemsSource = await GetItems(true, await GetLastItemsFilter(), false);                    
                }
                catch { ;}
                finally { listView.IsRefreshing = false; }
            }
            else
            {
                listView.IsRefreshing = true;
                listView.ItemsSource = await GetItems(true);
                listView.IsRefreshing = false;
            }
        }

        /// <summary>
        /// Rejects articles already in the basket, otherwise preloads the popup fields from the
        /// tapped article and opens the entry popup.
        /// </summary>
        private void ListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                Product item = (Product)e.Item;
                if (webshopOrder.ContainsArticle(item.Id))
                {
                    DisplayAlert("Hinweis", "Der gewählte Artikel wurde bereits dem Warenkorb hinzugefügt", "Ok");
                    return;
                }

                articleId = item.Id;
                articleName = item.Name;
                articleNumber = item.Number;
                articleShortText = item.ShortText1;
                articlePicture = item.Picture;
                imageField.UpdateField(item.Picture);
                unitPriceField.UpdateField(item.NetListPrice);
                quantityUnitField.UpdateField(item.QuantityUnitName);
                quantityUnitId = item.QuantityUnitId;
                // Quantity starts at 1 for each tap; the discount quantity is not set here and
                // keeps its value from the last reset.
                quantityField.UpdateField(1);

                popupLayout.Show(false);
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        private void QuantitiyUnitPopupLayout_Closing(object sender, CancelEventArgs e)
        {
            quantitiyUnitPopupLayout.Padding = new Thickness(0, 0, 0, 0);
        }

        /// <summary>
        /// Unfocuses the price field first, so its keyboard does not stay open under the unit
        /// picker.
        /// </summary>
        private void QuantityUnitField_Clicked(object sender, EventArgs e)
        {
            unitPriceField.UnfocusField();

            // Add some space for the picker.
            quantitiyUnitPopupLayout.Padding = new Thickness(0, 50, 0, 50);
            quantitiyUnitPopupLayout.Show(true);
        }

        /// <summary>
        /// The scanner page gets this page as its target; a scanned value arrives through
        /// SetValue(string).
        /// </summary>
        private void ScanButton_Clicked(object sender, EventArgs e)
        {
            ScannerPage scannerPage = new ScannerPage(this);
            Navigation.PushAsync(scannerPage);
        }

        /// <summary>
        /// Clears both group ids and labels and reloads the list; the customer filter checkbox is
        /// not taken into account in this reload.
        /// </summary>
        private async void RemoveFilterCaptionButton_Clicked(object sender, EventArgs e)
        {
            majorGroupdId = null;
            minorGroupId = null;
            majorGroupLabel.Text = "keine";
            minorGroupLabel.Text = "keine";
            listView.ItemsSource = await GetItems(true);
            removeImage.IsVisible = false;
        }

        private async void SearchBar_SearchButtonPressed(object sender, EventArgs e)
        {
            listView.ItemsSource = await Search(false);
        }

        /// <summary>
        /// Only an empty search bar restores the default list on losing focus; with text, the
        /// search results stay shown.
        /// </summary>
        private async void SearchBar_Unfocused(object sender, FocusEventArgs e)
        {
            if (string.IsNullOrEmpty(searchBar.Text))
            {
                listView.ItemsSource = await GetItems(true);
            }
        }

        private void MajorGroupRecognizer_Tapped(object sender, EventArgs e)
        {
            Navigation.PushAsync(new DefaultLookupPage("Hauptgruppen", Module.ProductMajorGroup, null, this, null));
        }

        /// <summary>
        /// When a major group is set, the minor group lookup is limited to that major group's
        /// entries; otherwise all minor groups are listed.
        /// </summary>
        private void MinorGroupRecognizer_Tapped(object sender, EventArgs e)
        {
            RecordFilter recordFilter = null;
            if (!string.IsNullOrEmpty(majorGroupdId))
            { 
                recordFilter = ConnectionHelper.GetFilter("7e484c03-7972-4a7e-8be9-24cab4232a29", FilterComparisonOperator.Equals, majorGroupdId);
            }
            Navigation.PushAsync(new DefaultLookupPage("Untergruppen", Module.ProductMinorGroup, recordFilter, this, null));
        }

        private void CheckboxRecognizer_Tapped(object sender, EventArgs e)
        {
            filterCheckBox.IsChecked = !filterCheckBox.IsChecked;
        }

        /// <summary>
        /// Same logic as ListView_Refreshing, run whenever the checkbox changes, including changes
        /// made through the label tap.
        /// </summary>
        private async void FilterCheckBox_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            if (filterCheckBox.IsChecked)
            {
                try
                {
                    listView.IsRefreshing = true;
                    listView.ItemsSource = await GetItems(true, await GetLastItemsFilter(), false);
                }
                catch { ; }
                finally { listView.IsRefreshing = false; }
            }
            else
            {
                listView.IsRefreshing = true;
                listView.ItemsSource = await GetItems(true);
                listView.IsRefreshing = false;
            }
        }

        /// <summary>
        /// Receives a lookup choice for the given module. A quantity unit only updates the popup
        /// field and closes the unit picker, then returns without reloading the list. A group
        /// choice updates the filter, shows the clear icon and reloads the list.
        /// </summary>
        public async void SetValue(Module modul, string value, string displayValue)
        {
            try
            {
                switch (modul)
                {
                    case Module.QuantityUnit:
                        quantityUnitId = value;
                        quantityUnitField.UpdateField(displayValue);
                        quantitiyUnitPopupLayout.Dismiss();
                        return;

                    case Module.ProductMajorGroup:
                        majorGroupdId = value;                        
                        majorGroupLabel.Text = Device.Idiom == TargetIdiom.Phone ? "Haupt: " + displayValue : "Hauptgruppe: " +displayValue;
                        majorGroupLabel.Text = displayValue;
                        // A new major group clears the minor group, because the old minor group
                        // may not belong to it.
                        minorGroupId = null;
                        minorGroupLabel.Text = "keine";
                        break;

                    case Module.ProductMinorGroup:
                        minorGroupId = value;                        
                        minorGroupLabel.Text = Device.Idiom == TargetIdiom.Phone ? "Unter: " + displayValue : "Untergruppe: " + displayValue;
                        minorGroupLabel.Text = displayValue;
                        // Looks up two values for the chosen minor group: element 0 becomes the
                        // major group id and element 1 its display text, so choosing a minor group
                        // also sets its major group.
                        string[] groups = await ServiceHelper.LookupFieldValue2("9df6d7b4-7c3b-4b0a-be0f-0e1ff6da6235", new string[]{ "7e484c03-7972-4a7e-8be9-24cab4232a29", "7e484c03-7972-4a7e-8be9-24cab4232a29.43e4f6f0-2752-4d7e-b123-8f1fc9365674" }, value);
                        majorGroupdId = groups[0];
                        majorGroupLabel.Text = Device.Idiom == TargetIdiom.Phone ? "Haupt: " + groups[1] : "Hauptgruppe: " + groups[1];
                        majorGroupLabel.Text = groups[1];
                        break;
                }
                removeImage.IsVisible = true;
                listView.ItemsSource = await GetItems(true);                
            }

            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        /// <summary>
        /// Called with a scanned code: writes it into the search bar and searches with isScanned
        /// set, so group filters are ignored.
        /// </summary>
        public async void SetValue(string value)
        {
            searchBar.Text = value;
            listView.ItemsSource = await Search(true);
        }

        /// <summary>
        /// Returning true stops the default back navigation; the order handles going back instead.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            webshopOrder.BackButtonPressed();
            return true;
        }
    }
}
