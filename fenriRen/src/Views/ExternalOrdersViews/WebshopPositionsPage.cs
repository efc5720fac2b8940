/*
 * Shows the positions of one webshop order as a swipeable list, lets the user edit a position in a
 * popup and delete one by swiping. The constructor builds the popups and the list at once, then
 * starts AsyncConstructor, which loads the positions and merges each "Naturalrabatt" (free goods)
 * row into its product's regular row. The result is stored in Positions, keyed by product id.
 * Every change rebuilds listViewPositions from Positions and assigns it to the list again. Tapping
 * an item sets selectedId and fills the popup fields, and the popup's accept command writes them
 * back under that key. Choices from the quantity-unit lookup come back through SetValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.CSViews.ListViewCells;
using fenriRen.ViewModels;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.PopupLayout;
using Xamarin.Forms;
using Grid = Xamarin.Forms.Grid;

namespace fenriRen.Views.ExternalOrdersViews
{
    class WebshopPositionsPage : CustomContentPage, IEditLookUpViewCell
    {
        /// <summary>
        /// Order record whose positions GetPositions filters for.
        /// </summary>
        readonly string recordId;
        /// <summary>
        /// Set when a swipe begins and read by the delete button's handler, which has no other way
        /// to know the item.
        /// </summary>
        private ExternalOrdersPosition swipedItem;
        private SfListView listView = null;
        private IWebshopOrder webshopOrder = null;
        readonly Setting setting;

        /// <summary>
        /// Unit id currently chosen in the edit popup. A tap sets it and SetValue replaces it. The
        /// accept command stores it and uses it to look up the price factor.
        /// </summary>
        private string quantityUnitId { get; set; }
        /// <summary>
        /// Product id of the tapped position, used as the key in the accept command.
        /// </summary>
        private string selectedId { get; set; }

        /// <summary>
        /// Keyed by AssignedProductId, so it holds at most one entry per product. Dictionary.Add
        /// throws on a key that is already present. It stays null until AsyncConstructor has loaded
        /// the positions.
        /// </summary>
        public Dictionary<string, ExternalOrdersPosition> Positions { get; set; }
        /// <summary>
        /// Snapshot of Positions.Values used as the list's ItemsSource. It is replaced rather than
        /// edited, so it must be rebuilt after every change to Positions.
        /// </summary>
        private ObservableCollection<object> listViewPositions { get; set; }

        /// <summary>
        /// Edit popup for the tapped position.
        /// </summary>
        readonly SfPopupLayout popupLayout = new SfPopupLayout();

        /// <summary>
        /// Hosts the quantity-unit lookup opened from the unit field's button.
        /// </summary>
        readonly SfPopupLayout quantitiyUnitPopupLayout = new SfPopupLayout();

        #region Fields

        readonly DefaultEditor.Fields.FloatField unitPriceField = new DefaultEditor.Fields.FloatField("Einzelpreis", "€");

        readonly DefaultEditor.Fields.ImageField imageField = new DefaultEditor.Fields.ImageField { HeightRequest = 100 };

        readonly DefaultEditor.Fields.LookupField quantityUnitField = new DefaultEditor.Fields.LookupField("Mengeneinheit", true);

        readonly DefaultEditor.Fields.StepperField quantityField = new DefaultEditor.Fields.StepperField("Menge", "");

        readonly DefaultEditor.Fields.StepperField discountQuantityField = new DefaultEditor.Fields.StepperField("Menge Naturalrabatt", "");
        #endregion Fields

        /// <summary>
        /// Heading that shows the same position count as the page title.
        /// </summary>
        BaseLabel captionLabel = new BaseLabel { FontSize = 28, FontAttributes = FontAttributes.Bold, VerticalTextAlignment = TextAlignment.Start, HorizontalTextAlignment = TextAlignment.Start, Text = "Warenkorb", Margin = new Thickness(5, 10, 5, 10) };

        public WebshopPositionsPage(string recordId, IWebshopOrder webshopOrder)
        {
            this.Title = "Warenkorb";
            IconImageSource = "shoppingBasket.png";
            this.recordId = recordId;
            this.webshopOrder = webshopOrder;
            BackButtonText = "Zurück";

            // On iOS the back action goes to the order through CustomBackButtonAction; on other
            // platforms OnBackButtonPressed does the same.
            if (Device.RuntimePlatform == "iOS")
            {
                CustomBackButtonAction += webshopOrder.BackButtonPressed;
            }
            else
            {
                unitPriceField.SetAndroidKeyboard();
                quantityField.SetAndroidKeyboard();
                discountQuantityField.SetAndroidKeyboard();
            }


            // Must be loaded before InitializePopupLayout, which reads HideWebshopArticlePrices to
            // choose the popup's rows.
            setting = new SqlHelper().GetSetting(1);
            InitializePopupLayout();
            InitializeView();
            // Async void and not awaited, so the constructor returns before the positions arrive.
            AsyncConstructor();
        }

        private async void AsyncConstructor()
		{
            try
            {
                List<ExternalOrdersPosition> positions = await GetPositions();
                Positions = new Dictionary<string, ExternalOrdersPosition>();
                foreach (ExternalOrdersPosition position in positions)
                {
                    // A discount row with a total below 1 and no regular row for the same product
                    // becomes its own entry with regular quantity 0. For example, Quantity 3
                    // becomes DiscountQuantity 3 and Quantity 0, shown as " 0,00 + " followed by
                    // the formatted 3 and the unit. Discount rows that do have a regular partner
                    // are skipped here and merged into it below. A discount row with a total of 1
                    // or more falls through to the else branch.
                    if (position.Remark == "Naturalrabatt" && position.TotalPrice < 1)
                    {
                        if (positions.FirstOrDefault(x => x.AssignedProductId == position.AssignedProductId && x.Remark != "Naturalrabatt") == null)
                        {
                            position.QuantityDisplayValue = " 0,00 + " + ConnectionHelper.GetFloatDisplayValue(position.Quantity, 2) + " " + position.AssignedQuantityUnitName;
                            position.DiscountQuantity = position.Quantity;
                            position.Quantity = 0;
                            Positions.Add(position.AssignedProductId, position);
                        }
                    }
                    else
                    {
                        // The first discount row for the same product supplies DiscountQuantity.
                        // The "+" part is shown only when that quantity is at least 1, so
                        // quantities 5 and 2 display as the formatted "5 + 2" and the unit name.
                        ExternalOrdersPosition discountedPosition = positions.FirstOrDefault(x => x.AssignedProductId == position.AssignedProductId && x.Remark == "Naturalrabatt");
                        if (discountedPosition != null)
                        {
                            position.DiscountQuantity = discountedPosition.Quantity;
                            position.QuantityDisplayValue = discountedPosition.Quantity >= 1 ? ConnectionHelper.GetFloatDisplayValue(position.Quantity, 2) + " + " + ConnectionHelper.GetFloatDisplayValue(position.DiscountQuantity, 2) : ConnectionHelper.GetFloatDisplayValue(position.Quantity, 2);
                            position.QuantityDisplayValue += " " + position.AssignedQuantityUnitName;
                        }

                        Positions.Add(position.AssignedProductId, position);
                    }
                }


                listViewPositions = new ObservableCollection<object>(Positions.Values.ToList());
                listView.ItemsSource = listViewPositions;
                // The title and the caption both show the number of distinct products.
                Title = $"Warenkorb ({Positions.Keys.Count.ToString()})";
                captionLabel.Text = $"Warenkorb ({Positions.Keys.Count.ToString()})";
            }
            catch (Exception ex) 
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        private void InitializeView()
        {
            try
            {
                listView = new SfListView();
                listView.ItemSize = 50;
                listView.AllowSwiping = true;
                listView.ItemTapped += ListView_ItemTapped;
                listView.SwipeStarted += ListView_SwipeStarted;
                listView.ItemTemplate = new DataTemplate(typeof(WebshopPositionsViewCell));

                // The delete button removes the swiped product from Positions, rebuilds the list
                // and updates both counts.
                listView.RightSwipeTemplate = new DataTemplate(() =>
                {
                    EditElements.SwipeButton deleteSwipeView = new EditElements.SwipeButton("message_delete_white.png",  Color.FromHex("#DC595F" ));
                    deleteSwipeView.Clicked += (sender, e) =>
                    {
                        if(swipedItem != null)
                        {
                            Positions.Remove(swipedItem.AssignedProductId);
                            listViewPositions = new ObservableCollection<object>(Positions.Values.ToList());
                            listView.ItemsSource = listViewPositions;
                            Title = $"Warenkorb ({Positions.Keys.Count.ToString()})";
                            captionLabel.Text = $"Warenkorb ({Positions.Keys.Count.ToString()})";
                        }
                    };
                    return deleteSwipeView;
                });

                quantityUnitField.LookupButton.Clicked += QuantityUnitField_Clicked;

                // Three rows: the caption, a thin divider, and the list filling the remaining
                // height.
                Grid gridContent = new Grid
                {
                    RowSpacing = 0,
                    RowDefinitions =
                                {
                                    new RowDefinition { Height = GridLength.Auto },
                                    new RowDefinition { Height = new GridLength(0.5) },
                                    new RowDefinition { Height = GridLength.Star }
                                }
                };

                gridContent.Children.Add(captionLabel, 0, 0);
                gridContent.Children.Add(new EditElements.LineBoxView(), 0, 1);
                gridContent.Children.Add(listView, 0, 2);

                Content = gridContent;

            }
            catch (Exception ex) 
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }


        private void ListView_SwipeStarted(object sender, Syncfusion.ListView.XForms.SwipeStartedEventArgs e)
        {
            // The as cast yields null for any other item type, and then the delete button does
            // nothing.
            swipedItem = e.ItemData as ExternalOrdersPosition;
        }

        private void InitializePopupLayout()
        {
            try
            {
                // Five base rows: value, divider, unit, divider, quantity. When prices are hidden,
                // row 0 shows the product image instead of the unit price and there is no discount
                // field. Otherwise two more rows are added for a divider and the discount
                // quantity.
                Grid popupGrid = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = new GridLength(0.5) },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = new GridLength(0.5) },
                        new RowDefinition { Height = GridLength.Auto },
                    }
                };

                if (setting.HideWebshopArticlePrices)
                {
                    popupGrid.Children.Add(imageField, 0, 0);
                }
                else
                {
                    popupGrid.Children.Add(unitPriceField, 0, 0);
                    popupGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.5) });
                    popupGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                }

                popupGrid.Children.Add(new EditElements.LineBoxView(15), 0, 1);
                popupGrid.Children.Add(quantityUnitField, 0, 2);
                popupGrid.Children.Add(new EditElements.LineBoxView(15), 0, 3);
                popupGrid.Children.Add(quantityField, 0, 4);


                if (!setting.HideWebshopArticlePrices)
                {
                    popupGrid.Children.Add(new EditElements.LineBoxView(15), 0, 5);
                    popupGrid.Children.Add(discountQuantityField, 0, 6);
                }
                

                popupLayout.PopupView.AcceptButtonText = "Übernehmen";
                popupLayout.PopupView.HeaderTitle = "Eintrag";
                popupLayout.PopupView.HeightRequest = Device.RuntimePlatform == Device.iOS ? 350 : 400;
                popupLayout.PopupView.HorizontalOptions = LayoutOptions.FillAndExpand;
                // Overwrites the selected entry with the popup's values. A key not found in
                // Positions leaves everything unchanged except the list refresh below.
                popupLayout.PopupView.AcceptCommand = new Command(async () =>
                {
                    if (Positions.TryGetValue(selectedId, out ExternalOrdersPosition position))
                    {
                        position.Quantity = (float)quantityField.GetFieldValue();
                        position.DiscountQuantity = (float)discountQuantityField.GetFieldValue();
                        position.UnitPrice = (float)unitPriceField.GetFieldValue();
                        position.AssignedQuantityUnitId = quantityUnitId;
                        position.AssignedQuantityUnitName = quantityUnitField.ValueLabel.Text;
                        // The total comes from GetTotalPrice. Here the "+" part appears for any
                        // discount quantity above 0, while during loading it needed at least 1.
                        position.TotalPrice = await GetTotalPrice(position.UnitPrice, quantityUnitId, position.Quantity);
                        position.QuantityDisplayValue = position.DiscountQuantity > 0 ? ConnectionHelper.GetFloatDisplayValue(position.Quantity, 2) + " + " + ConnectionHelper.GetFloatDisplayValue(position.DiscountQuantity, 2) : ConnectionHelper.GetFloatDisplayValue(position.Quantity, 2);
                        position.QuantityDisplayValue += " " + quantityUnitField.ValueLabel.Text;
                    }
                    // The entry was changed in place, so the list is emptied and then given a
                    // fresh collection built from Positions to show the new values. The count is
                    // not touched because no entry was added or removed.
                    listViewPositions.Clear();
                    listView.ItemsSource = listViewPositions;
                    listViewPositions = new ObservableCollection<object>(Positions.Values.ToList());
                    listView.ItemsSource = listViewPositions;
                });


                // Each time the template runs it wraps the same popupGrid, so the field instances
                // keep their values between openings.
                popupLayout.PopupView.ContentTemplate = new DataTemplate(() =>
                {
                    ScrollView scrollView = new ScrollView
                    {
                        Content = popupGrid,
                        Orientation = ScrollOrientation.Vertical
                    };

                    return scrollView;
                });


                quantitiyUnitPopupLayout.PopupView.HeaderTitle = "Mengeneinheit wählen";

                // Passing this as the callback makes the lookup report its choice through
                // SetValue.
                DefaultLookupPage qunantityUnitLookup = new DefaultLookupPage("Mengeneinheiten", DefaultEditor.Enums.Module.QuantityUnit, null, this, null);
                quantitiyUnitPopupLayout.PopupView.ContentTemplate = new DataTemplate(() =>
                {
                    return qunantityUnitLookup.Content;
                });

                quantitiyUnitPopupLayout.PopupView.ShowFooter = false;
                quantitiyUnitPopupLayout.PopupView.AnimationMode = AnimationMode.None;
                // Undoes the padding that QuantityUnitField_Clicked sets when the popup opens.
                quantitiyUnitPopupLayout.Closing += QuantitiyUnitPopupLayout_Closing;
            }
            catch (Exception ex) 
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        private async Task<List<ExternalOrdersPosition>> GetPositions()
		{
            List<ExternalOrdersPosition> items = new List<ExternalOrdersPosition>();

            try
            {
                ExternalOrdersPositionModel model = new ExternalOrdersPositionModel();
                // Loads the current (OnlyCurrent) positions whose order field equals recordId,
                // sorted ascending. If this fails, the error is reported and the empty list is
                // returned.
                items = await model.GetItems(
                        ConnectionHelper.GetFilter("628879f1-10b9-4fe7-a545-99f70b5bf456", FilterComparisonOperator.Equals, recordId),
                        ConnectionHelper.GetSorting("e6bc647e-dd18-4e81-a573-32526348fd96", SortingDirection.Ascending),
                        -1,
                        0,
                        ArchiveFilterType2.OnlyCurrent,
                        ReadStateFilterType.All,
                        false);
            }
            catch (Exception ex) 
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
            return items;
        }

        /// <summary>
        /// Total = quantity × unit factor × unit price. The factor is looked up for the unit id,
        /// and commas are turned into points so "2,5" parses as 2.5. For example, quantity 4,
        /// factor "2,5" and price 3 give 30. An empty or unparsable factor counts as 0, so the
        /// total is 0.
        /// </summary>
        private async Task<float> GetTotalPrice(float unitPrice, string quantityUnitId, float quantity)
		{
            //Get value of quantity unit
            string quantityUnitValue = await ServiceHelper.LookupFieldValue("aafa5b4d-4465-4119-8dd3-5f776cd5d716", "4e4b6d0c-add3-4ef1-b16c-ae5909ba7043", quantityUnitId);
            float quantityUnitValueFloat;
            if (string.IsNullOrEmpty(quantityUnitValue))
            {
                quantityUnitValueFloat = 0;
            }
            else
                quantityUnitValueFloat = float.TryParse(quantityUnitValue.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out float val) ? val : 0;
            
            float quantityValue = quantity * quantityUnitValueFloat;
            float totalPrice = quantityValue * unitPrice;

            return totalPrice;
        }

        /// <summary>
        /// Public way to add a position from outside. A product already in Positions makes Add
        /// throw, which is reported, and then the list and counts are not refreshed.
        /// </summary>
        public void AddPosition(ExternalOrdersPosition position)
        {
            try
            {
                Positions.Add(position.AssignedProductId, position);
                listViewPositions = new ObservableCollection<object>(Positions.Values.ToList());
                listView.ItemsSource = listViewPositions;
                Title = $"Warenkorb ({Positions.Keys.Count.ToString()})";
                captionLabel.Text = $"Warenkorb ({Positions.Keys.Count.ToString()})";
            }
            catch (Exception ex) 
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        /// <summary>
        /// Fills every popup field from the tapped item and remembers its key and unit id before
        /// showing the popup, since the accept command reads both.
        /// </summary>
        private void ListView_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            ExternalOrdersPosition item = (ExternalOrdersPosition)e.ItemData;
            selectedId = item.AssignedProductId;
            imageField.UpdateField(item.AssignedProductPicture);
            unitPriceField.UpdateField(item.UnitPrice);
            quantityUnitField.UpdateField(item.AssignedQuantityUnitName);
            quantityUnitId = item.AssignedQuantityUnitId;
            quantityField.UpdateField(item.Quantity);
            discountQuantityField.UpdateField(item.DiscountQuantity);
            popupLayout.Show();
        }

        /// <summary>
        /// Takes focus off the price field and opens the unit lookup with vertical padding, which
        /// is reset on closing.
        /// </summary>
        private void QuantityUnitField_Clicked(object sender, EventArgs e)
        {
            unitPriceField.UnfocusField();
            quantitiyUnitPopupLayout.Padding = new Thickness(0, 50, 0, 50);
            quantitiyUnitPopupLayout.Show(true);
        }

        private void QuantitiyUnitPopupLayout_Closing(object sender, Syncfusion.XForms.Core.CancelEventArgs e)
        {
            quantitiyUnitPopupLayout.Padding = new Thickness(0);
        }


        /// <summary>
        /// Only the QuantityUnit module is handled. It stores the id for the accept command, shows
        /// the name in the unit field and closes the lookup.
        /// </summary>
        public void SetValue(DefaultEditor.Enums.Module modul, string value, string displayValue)
        {
            if (modul == DefaultEditor.Enums.Module.QuantityUnit)
            {
                quantityUnitId = value;
                quantityUnitField.UpdateField(displayValue);
                quantitiyUnitPopupLayout.Dismiss();
            }
        }



        /// <summary>
        /// Hands the back press to the order. Returning true marks it as handled, so the page does
        /// not run the default back navigation.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            webshopOrder.BackButtonPressed();
            return true;
        }
    }
}
