/*
 * Drives an editor page for a single external order: the constructor builds a fixed grid of
 * fields, then starts an asynchronous load that fills them. If a record id is given, the page
 * fills its fields from the stored order. Otherwise it sets defaults and proposes an order number
 * derived from the newest existing order. Lookup and selection pages opened from the fields report
 * their choices back through the two SetValue methods. Customer id and order status are also kept
 * in properties, separate from what the fields display. Back navigation is handed to the supplied
 * order object instead of popping the page.
 */
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Enums;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.ViewModels;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.Fields;
using fenriRen.Views.SimpleEditorView.EditorModel;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using fenriRen.WebService.WebServiceModels;
using fenriRen.Helper;

namespace fenriRen.Views.ExternalOrdersViews
{
    internal class WebshopEditorPage : CustomContentPage, IEditLookUpViewCell, IEditSelectionListViewCell
    {
        #region Fields

        /// <summary>
        /// A null or empty id makes AsyncConstructor take the new-order path; any other value is
        /// used to load an existing order.
        /// </summary>
        private readonly string recordId;
        /// <summary>
        /// Receives the back-button notification from both the iOS custom back action and
        /// OnBackButtonPressed.
        /// </summary>
        private IWebshopOrder _webshopOrder;

        #endregion

        #region Labels

        BaseLabel captionLabel = new BaseLabel
        {
            FontSize = 28,
            FontAttributes = FontAttributes.Bold,
            VerticalTextAlignment = TextAlignment.Start,
            HorizontalTextAlignment = TextAlignment.Start,
            Text = "Auftrag",
            Margin = new Thickness(15, 10, 5, 10)
        };

        #endregion

        #region GridItems


        /// <summary>
        /// The field only shows the customer name; the matching id is kept in AssignedCustomerId.
        /// </summary>
        readonly LookupField assignedCustomerField = new LookupField("Kunde", false);
        public readonly TextField orderNumberField = new TextField("Auftragsnummer");
        public readonly DateTimeField orderTimeField = new DateTimeField("Auftragszeit");
        public readonly DateField deliveryField = new DateField("Auftragsnummer 2 (Lieferdatum)");
        public readonly LookupField shippingKindField = new LookupField("Versandarten", false);
        public readonly SelectionListField orderStatusField = new SelectionListField("Auftragsstatus");
        public readonly LongTextField remarkField = new LongTextField(300, 500, Color.Black, null);
        #endregion

        #region Properties

        /// <summary>
        /// Both properties stay null until a stored order is loaded, defaults are set or a lookup
        /// or selection returns a value.
        /// </summary>
        public string AssignedCustomerId { get; set; } = null;
        public string OrderStatus { get; set; } = null;

        #endregion

        #region Constructor

        public WebshopEditorPage(string recordId, IWebshopOrder webshopOrder)
        {
            this.recordId = recordId;
            this._webshopOrder = webshopOrder;
            Title = "Auftrag";
            IconImageSource = "webshopOrder.png";
            BackButtonText = "Zurück";

            // On iOS, the custom back action is routed to the order object as well, in addition to
            // the OnBackButtonPressed override.
            if (Device.RuntimePlatform == Device.iOS)
            {
                CustomBackButtonAction += webshopOrder.BackButtonPressed;
            }

            // The layout and handlers are built first, then the load starts without being awaited.
            // The constructor returns before any data arrives, and the fields fill in later.
            InitializeView();
            AsyncConstructor();
        }

        /// <summary>
        /// Declared async void so the constructor can start it. Nothing awaits it, so errors are
        /// handled only by its own catch block.
        /// </summary>
        private async void AsyncConstructor()
        {
            try
            {
                if (!string.IsNullOrEmpty(recordId))
                {
                    // This path is for an existing order: each field is overwritten with the
                    // stored value, and the customer id and status are mirrored into their
                    // properties.
                    var t = new ExternalOrderEditorModel();
                    ExternalOrder order = await t.GetItem(recordId);

                    this.assignedCustomerField.UpdateField(order.AssignedCustomerName);
                    this.AssignedCustomerId = order.AssignedCustomerId;
                    this.orderNumberField.UpdateField(order.OrderNumber);
                    this.orderTimeField.UpdateField(order.OrderTime);
                    this.shippingKindField.UpdateField(order.ShippingKind);
                    this.orderStatusField.UpdateField(order.OrderStatus);
                    this.OrderStatus = order.OrderStatus;
                    this.remarkField.UpdateField(order.OrderRemark);
                    this.deliveryField.UpdateField(order.OrderNumber2DeliveryDate);
                }
                else
                {
                    // This path is for a new order: the time is set to now and the status field
                    // and property get the same initial value.
                    orderTimeField.UpdateField(DateTime.Now);
                    orderStatusField.UpdateField("in Erfassung");
                    OrderStatus = "in Erfassung";

                    var modul = new ExternalOrderModel();

                    // Fetches orders sorted descending by the given sorting key; only element 0 of
                    // the result is used as the base for the proposal.
                    List<ExternalOrder> externalOrders = await modul.GetItems(null, ConnectionHelper.GetSorting("16e44a0b-1db6-4420-ba30-1b38f0df1d9b", SortingDirection.Descending), 1, 0);

                    if(externalOrders != null && externalOrders.Count > 0)
                    {
                        // Defaultwert x an letzter Auftragsnummer hinzufügen
                        //1110-01 wird 1110-01x
                        string newOrderNumber = externalOrders[0].Number + "x";

                        // Wenn mit Frequenz vergeben wird, zB: 1110-01, 1110-02, 1110-03, dann den HighValue nehmen und um 1 erhöhen und bei defaultwert einfügen und dabei die Nullen am Anfang beachten: 1110-04
                        if (externalOrders[0].Number.Contains("-"))
                        {
                            // The number is split on '-', and the numeric increment below applies
                            // only when there are exactly two parts.
                            string[] values = FunctionHelper.GetValuesAsArray(externalOrders[0].Number, '-');

                            // With three or more parts, for example "1110-01-A", the proposal
                            // stays the old number with "x" appended.
                            if(values.Length == 2)
                            {
                                string highValue = values[1];

                                // A non-numeric second part also keeps the "x" proposal.
                                if(int.TryParse(highValue, out int highValueNumber))
                                {
                                    string newValue = (highValueNumber + 1).ToString();

                                    // Leading zeros are restored by padding up to the old width.
                                    // Example: "009" parses to 9, and "10" is one shorter, so it
                                    // becomes "010". If the width grows, as with "99" becoming
                                    // "100", the difference is negative and no zero is added.
                                    if(newValue.Length != highValue.Length)
                                    {
                                        int diff = highValue.Length - newValue.Length;

                                        if(diff == 1)
                                        {
                                            newValue = "0" + newValue;
                                        }
                                        else if(diff == 2)
                                        {
                                            newValue = "00" + newValue;
                                        }
                                        else if (diff == 3)
                                        {
                                            newValue = "000" + newValue;
                                        }
                                    }

                                    // The first part is rejoined with the incremented value, so
                                    // "1110-01" becomes "1110-02".
                                    newOrderNumber = FunctionHelper.GetValuesAsString(new string[] { values[0], newValue }, '-');
                                }
                            }
                        }

                        // This is reached only when at least one order was returned; with none,
                        // the order number field stays as it was.
                        this.orderNumberField.UpdateField(newOrderNumber);
                    }
                }
            }
            catch(Exception e)
            {
                // Exceptions from loading or number derivation are handed to the helper instead of
                // escaping the async void method.
                ExceptionHelper.ThrowException(e);
            }
        }
        #endregion

        private void InitializeView()
        {
            try
            {
                this.assignedCustomerField.LookupButton.Clicked += AssignedCustomer_Clicked;
                this.shippingKindField.LookupButton.Clicked += ShippingKind_Clicked;

                var tapGestureRecognizer_orderstatusField = new TapGestureRecognizer();
                tapGestureRecognizer_orderstatusField.Tapped += OrderStatusField_Tapped;
                orderStatusField.GestureRecognizers.Add(tapGestureRecognizer_orderstatusField);

                var tapGestureRecognizer_orderTimeField = new TapGestureRecognizer();
                tapGestureRecognizer_orderTimeField.Tapped += OrderTimeField_Tapped;
                orderTimeField.GestureRecognizers.Add(tapGestureRecognizer_orderTimeField);

                var tapGestureRecognizer_deliveryDateField = new TapGestureRecognizer();
                tapGestureRecognizer_deliveryDateField.Tapped += DeliveryDateField_Tapped;
                deliveryField.GestureRecognizers.Add(tapGestureRecognizer_deliveryDateField);

                // Even rows hold content and odd rows hold 0.5-high separator lines. Row 14 is the
                // caption for the remark, and row 15 is the remark field itself. Adding a field
                // means inserting a content row and a separator row and shifting the later
                // indices.
                var elementsGrid = new Grid
                {
                    RowSpacing = 0,
                    RowDefinitions =
                    {
                        new RowDefinition{Height = GridLength.Auto},   // 0
                        new RowDefinition{Height = 0.5 },              // 1
                        new RowDefinition{Height = GridLength.Auto},   // 2
                        new RowDefinition{Height = 0.5 },              // 3
                        new RowDefinition{Height = GridLength.Auto},   // 4
                        new RowDefinition{Height = 0.5 },              // 5
                        new RowDefinition{Height = GridLength.Auto},   // 6
                        new RowDefinition{Height = 0.5 },              // 7
                        new RowDefinition{Height = GridLength.Auto},   // 8
                        new RowDefinition{Height = 0.5 },              // 9
                        new RowDefinition{Height = GridLength.Auto},   // 10
                        new RowDefinition{Height = 0.5 },              // 11
                        new RowDefinition{Height = GridLength.Auto},   // 12
                        new RowDefinition{Height = 0.5 },              // 13
                        new RowDefinition{Height = GridLength.Auto},   // 14
                        new RowDefinition{Height = GridLength.Auto},   // 15 long text
                    }
                };

                elementsGrid.Children.Add(captionLabel, 0, 0);

                elementsGrid.Children.Add(new LineBoxView(), 0, 1);
                elementsGrid.Children.Add(assignedCustomerField, 0, 2);

                elementsGrid.Children.Add(new LineBoxView(), 0, 3);
                elementsGrid.Children.Add(orderTimeField, 0, 4);

                elementsGrid.Children.Add(new LineBoxView(), 0, 5);
                elementsGrid.Children.Add(orderNumberField, 0, 6);

                elementsGrid.Children.Add(new LineBoxView(), 0, 7);
                elementsGrid.Children.Add(deliveryField, 0, 8);

                elementsGrid.Children.Add(new LineBoxView(), 0, 9);
                elementsGrid.Children.Add(shippingKindField, 0, 10);

                elementsGrid.Children.Add(new LineBoxView(), 0, 11);
                elementsGrid.Children.Add(orderStatusField, 0, 12);

                elementsGrid.Children.Add(new LineBoxView(), 0, 13);

                // The caption's vertical placement differs between iOS and other platforms.
                elementsGrid.Children.Add(new BaseLabel
                {
                    VerticalOptions = Device.RuntimePlatform == Device.iOS ? LayoutOptions.Center : LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Start,
                    Text = "Anmerkung",
                    TextColor = Color.Gray,
                    FontSize = 12,
                    Margin = new Thickness(20, 5, 0, 0),
                }, 0, 14);

                elementsGrid.Children.Add(remarkField, 0, 15);

                // The grid is wrapped in a scroll view so that the long remark field and all rows
                // stay reachable on small screens.
                this.Content = new ScrollView
                {
                    Content = elementsGrid
                };
            }
            catch (Exception e)
            {
                ExceptionHelper.ThrowException(e);
            }
        }


        /// <summary>
        /// The lookup page gets this page as its callback target and reports the chosen customer
        /// through SetValue(Module, …).
        /// </summary>
        private void AssignedCustomer_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new DefaultLookupPage("Kunden", Module.Address, RecordFilterHelper.GetCustomersFilter(), this));
        }

        private void ShippingKind_Clicked(object sender, EventArgs e)
        {
            // No filter is passed here, unlike the customer lookup, which uses a customer filter.
            Navigation.PushAsync(new DefaultLookupPage("Zustellungsarten", Module.ShippingMethod, null, this));
        }


        /// <summary>
        /// The selection list page reports back through SetValue(SelectionListModule, …).
        /// </summary>
        private void OrderStatusField_Tapped(object sender, EventArgs e)
        {
            Navigation.PushAsync(new DefaultSelectionListPage("Auftragsstatus", SelectionListModule.OrderStatus, this));
        }


        /// <summary>
        /// Tapping anywhere on the field focuses its date picker, which opens the picker.
        /// </summary>
        private void OrderTimeField_Tapped(object sender, EventArgs e)
        {
            this.orderTimeField.DatePicker.Focus();
        }

        private void DeliveryDateField_Tapped(object sender, EventArgs e)
        {
            this.deliveryField.DatePicker.Focus();
        }


        /// <summary>
        /// Called by the lookup pages. Modules other than the two handled cases are ignored.
        /// </summary>
        public void SetValue(Module modul, string value, string displayValue)
        {
            switch (modul)
            {
                case Module.Address:
                    // For customers, the id is stored for later use and the display name goes into
                    // the field.
                    this.AssignedCustomerId = value;
                    this.assignedCustomerField.UpdateField(displayValue);
                    break;
                // For shipping methods, only the display value is kept; the passed value is
                // discarded.
                case Module.ShippingMethod:
                    this.shippingKindField.UpdateField(displayValue);
                    break;
            }
        }

        public void SetValue(SelectionListModule modul, string value, string displayValue)
        {
            switch (modul)
            {
                case SelectionListModule.OrderStatus:
                    this.orderStatusField.UpdateField(displayValue);
                    // The status property stores the display text, the same form that is loaded
                    // from a stored order.
                    this.OrderStatus = displayValue;
                    break;
            }
        }

        /// <summary>
        /// Notifies the order object instead of navigating back itself.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            _webshopOrder.BackButtonPressed();

            // Do not call base method in order to do not move back within navigation
            return true;
        }
    }
}
