/*
 * Hosts a three-tab webshop order editor (order header, articles, basket positions) and writes it
 * to the web service when the toolbar save button is tapped. Saving checks the basket and
 * customer, looks up the customer's address values, then creates or updates the order record. For
 * an existing order it deletes the stored position records, then recreates one record per basket
 * line, plus a zero-priced line for any natural discount. Finally it stores the summed price on
 * the order. The tab pages receive this page as IWebshopOrder, so the basket, article check, price
 * calculation and customer id all go through the editor and positions page held here.
 */
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.ViewModels;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace fenriRen.Views.ExternalOrdersViews
{
    class TabbedWebshopOrderPage : TabbedPage, IWebshopOrder
    {
        /// <summary>
        /// Null or empty means a new order: saving then creates a record instead of updating one,
        /// and the back prompt asks about discarding the record rather than the changes.
        /// </summary>
        private string recordId { get; set; }

        private readonly WebshopEditorPage editor;
        private readonly WebshopPositionsPage positionsPage;
        private readonly WebshopArticlesPage articlesPage;
        /// <summary>
        /// Refreshed after a successful save so the calling list shows the new or changed order.
        /// </summary>
        private IRefreshView refreshView;

        /// <summary>
        /// The editor and positions page get the record id so they can work with an existing order,
        /// and the articles page does not. All three get this page as their IWebshopOrder callback,
        /// and the editor tab is shown first.
        /// </summary>
        public TabbedWebshopOrderPage(IRefreshView refreshView, string recordId = null)
        {
            this.recordId = recordId;
            this.refreshView = refreshView;

            editor = new WebshopEditorPage(recordId, this);
            articlesPage = new WebshopArticlesPage(this);
            positionsPage = new WebshopPositionsPage(recordId, this);

            Children.Add(editor);
            Children.Add(articlesPage);
            Children.Add(positionsPage);
            CurrentPage = editor;

            var saveButton = new ToolbarItem
            {
                IconImageSource = ImageHelper.SaveButtonIcon,
            };
            saveButton.Clicked += SaveButton_Clicked;
            ToolbarItems.Add(saveButton);
        }

        /// <summary>
        /// float.MinValue marks an unset value and becomes an empty string. Other values get one
        /// decimal place, and a comma decimal separator becomes a dot, so 12.5 gives "12.5" and 3
        /// gives "3.0" under any culture that uses either separator.
        /// </summary>
        private string ConvertFloatToWsString(float value) => value != float.MinValue ? value.ToString("F1").Replace(',', '.') : "";


        private async void SaveButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                var wsClient = new WebServiceClient();

                // Both checks run before any web service call, so an empty basket or a missing
                // customer leaves the server untouched.
                if (positionsPage.Positions.Count == 0)
                {
                    await DisplayAlert("Hinweis", "Der Warenkorb enthält keine Positionen", "Ok");
                    return;
                }

                if (string.IsNullOrEmpty(editor.AssignedCustomerId))
                {
                    await DisplayAlert("Hinweis", "Ein Wert für 'Kunde' muss angegeben werden.", "Ok");
                    return;
                }

                string newRecordId = "";

                // The eight results are read below by index 0 to 7 into the order's address
                // fields, so the lookup must return them in the requested order. A shorter array
                // throws and ends in the catch block before anything is written.
                string[] addressArray = await ServiceHelper.LookupFieldValue3("5aefb3b2-90bb-4d6e-af84-f02cab0f20f9",
                    new string[] {
                        "976c6d19-7159-4e6b-955a-56b681e2d970",
                        "9ed2fb05-52f8-4690-89f4-c25cb1bb74da",
                        "76d89fa0-aff6-42d7-b3d6-94cb98d68437",
                        "a67887b9-a576-4e2c-a73e-c8fbc5a2b523",
                        "b13fd900-f98a-438d-ad85-78fdc5f400d4",
                        "b13fd900-f98a-438d-ad85-78fdc5f400d4.46eff086-4e5e-4229-9c68-a2e922837572",
                        "b967d997-118c-495f-9b4c-9c9b940dcc50",
                        "42d39ec6-5ebc-484d-a01d-347289d791d1"},
                    editor.AssignedCustomerId);

                // The create and update branches send the same field list. Only the create branch
                // yields a new id, and the update branch leaves newRecordId empty until it is set
                // from recordId below.
                if (string.IsNullOrEmpty(recordId))
                {
                    newRecordId = await wsClient.CreateRecord("7800de5a-9e92-4fb8-9c85-265910da4aad", new WsFieldValue[]
                    {
                        new WsFieldValue("fa8b4f7f-4905-4186-8fff-fe6fcf60ebba", editor.AssignedCustomerId),
                        new WsFieldValue("ad55a9ee-deb2-4b42-9bf1-1aa2762b27b8", editor.orderNumberField.ValueEntry.Text),
                        new WsFieldValue("31e22437-0a80-4aa3-ae66-65db9c3bdbab", !string.IsNullOrEmpty(editor.orderTimeField.ValueLabel.Text)
                                                                                        ? ConnectionHelper.ChangeDateTimeToCorrectWsValue((DateTime)editor.orderTimeField.GetFieldValue())
                                                                                        : ""),
                        new WsFieldValue("12278840-b587-4a65-9634-79b3a816c2b5", editor.shippingKindField.ValueLabel.Text),
                        new WsFieldValue("ffd2664a-3621-49a7-85ab-cd0642efb332", editor.OrderStatus),
                        new WsFieldValue("c95a17a8-a0f7-4b6a-b2f7-91ad072ed4e8", (string)editor.remarkField.GetFieldValue()),
                        new WsFieldValue("ceb97162-ed56-433a-9dcf-362b577326ba", editor.deliveryField.ValueLabel.Text),
                        new WsFieldValue("6ba36dd6-b719-479b-ba9b-ed3b5928b7b7", "3"),
                        new WsFieldValue("8104e0cd-3b08-4daf-9a6b-d067e1d26916", editor.AssignedCustomerId),
                        new WsFieldValue("9dd6d819-4c85-44b3-9057-5e59056c5336", addressArray[0]),
                        new WsFieldValue("995065d2-f3a7-4395-9b69-8bb877d28b50", addressArray[1]),
                        new WsFieldValue("351fa02c-a6f1-402b-b2db-99ece40ccbc1", addressArray[2]),
                        new WsFieldValue("77fc0891-1adf-4358-bbfa-8ae0750a7892", addressArray[3]),
                        new WsFieldValue("3ab33706-1602-4334-930d-6b8e3019fb6d", addressArray[4]),
                        new WsFieldValue("21340934-616f-42a1-91c5-1291615bbbfe", addressArray[5]),
                        new WsFieldValue("09b5919d-60e7-4e3f-a10a-3ad29d018b5c", addressArray[6]),
                        new WsFieldValue("102c34c5-cb47-4556-b09a-19a5e37895fd", addressArray[7]),
                    });

                    // Without an id the positions cannot be linked to the order, so the save stops
                    // here and the page stays open.
                    if (string.IsNullOrEmpty(newRecordId))
                    {
                        await DisplayAlert("Fehler", "Datensatz konnte nicht erstellt werden", "Ok");
                        return;
                    }
                }
                else
                {
                    await wsClient.UpdateRecord("7800de5a-9e92-4fb8-9c85-265910da4aad", recordId, new WsFieldValue[]
                    {
                        new WsFieldValue("fa8b4f7f-4905-4186-8fff-fe6fcf60ebba", editor.AssignedCustomerId),
                        new WsFieldValue("ad55a9ee-deb2-4b42-9bf1-1aa2762b27b8", editor.orderNumberField.ValueEntry.Text),
                        new WsFieldValue("31e22437-0a80-4aa3-ae66-65db9c3bdbab", !string.IsNullOrEmpty(editor.orderTimeField.ValueLabel.Text)
                                                                                        ? ConnectionHelper.ChangeDateTimeToCorrectWsValue((DateTime)editor.orderTimeField.GetFieldValue())
                                                                                        : ""),
                        new WsFieldValue("12278840-b587-4a65-9634-79b3a816c2b5", editor.shippingKindField.ValueLabel.Text),
                        new WsFieldValue("ffd2664a-3621-49a7-85ab-cd0642efb332", editor.OrderStatus),
                        new WsFieldValue("c95a17a8-a0f7-4b6a-b2f7-91ad072ed4e8", (string)editor.remarkField.GetFieldValue()),
                        new WsFieldValue("ceb97162-ed56-433a-9dcf-362b577326ba", editor.deliveryField.ValueLabel.Text),
                        new WsFieldValue("6ba36dd6-b719-479b-ba9b-ed3b5928b7b7", "3"),
                        new WsFieldValue("8104e0cd-3b08-4daf-9a6b-d067e1d26916", editor.AssignedCustomerId),
                        new WsFieldValue("9dd6d819-4c85-44b3-9057-5e59056c5336", addressArray[0]),
                        new WsFieldValue("995065d2-f3a7-4395-9b69-8bb877d28b50", addressArray[1]),
                        new WsFieldValue("351fa02c-a6f1-402b-b2db-99ece40ccbc1", addressArray[2]),
                        new WsFieldValue("77fc0891-1adf-4358-bbfa-8ae0750a7892", addressArray[3]),
                        new WsFieldValue("3ab33706-1602-4334-930d-6b8e3019fb6d", addressArray[4]),
                        new WsFieldValue("21340934-616f-42a1-91c5-1291615bbbfe", addressArray[5]),
                        new WsFieldValue("09b5919d-60e7-4e3f-a10a-3ad29d018b5c", addressArray[6]),
                        new WsFieldValue("102c34c5-cb47-4556-b09a-19a5e37895fd", addressArray[7]),
                    });
                }

                // The basket is rewritten as a whole, so every current position record linked to
                // this order is deleted before the basket lines are recreated. This prevents old
                // and new lines from both being stored.
                if (!string.IsNullOrEmpty(recordId))
                {       
                    foreach (ExternalOrdersPosition deletePosition in await new ExternalOrdersPositionsIdModel().GetItems(
                        ConnectionHelper.GetFilter("628879f1-10b9-4fe7-a545-99f70b5bf456", FilterComparisonOperator.Equals, recordId),
                        null, -1, 0, ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false))
                    {
                        await wsClient.DeleteRecord("ea21b8fc-443b-44c9-8607-2a09deeb082f", deletePosition.Id);          
                    }
                    // This lets the position loop below run for an updated order as well as for a
                    // newly created one.
                    newRecordId = recordId;
                }
                
                if (!string.IsNullOrEmpty(newRecordId))
                {                  
                    // Position numbers count across paid and free lines alike, starting at 1.
                    int positionNumber = 1;
                    float totalPrice = 0;

                    var sqlHelper = new SqlHelper();
                    // When DefaultArticlePriceSettingIgnored is set, each paid line is sent with
                    // 999 as unit and total price. The order total below still sums the lines'
                    // real TotalPrice values.
                    var setting = sqlHelper.GetSetting(1);

                    // Positions is keyed by article id (see ContainsArticle), so there is at most
                    // one basket entry per article, and its key is sent as the article relation.
                    foreach (var position in positionsPage.Positions)
                    {
                        // A paid line is written only for a positive quantity, so an entry holding
                        // only a discount quantity yields just the free line.
                        if (position.Value.Quantity > 0)
                        {
                            await wsClient.CreateRecord("ea21b8fc-443b-44c9-8607-2a09deeb082f", new WsFieldValue[]
                            {
                                new WsFieldValue("41a7a5a3-49bf-438e-b627-32f3054ccdac", "3"),
                                new WsFieldValue("628879f1-10b9-4fe7-a545-99f70b5bf456", newRecordId),
                                new WsFieldValue("29e2de09-38cd-4550-a148-101d45976ae0", position.Value.ArticleNumber),
                                new WsFieldValue("0b441f62-e6c6-4ec0-8c03-5b37f48d92a6", position.Value.ShortText),
                                new WsFieldValue("47d63b4e-7113-4b03-a78d-e848bcaddd0d", ConvertFloatToWsString(position.Value.Quantity)),
                                new WsFieldValue("55788f43-a3dd-4317-b267-2051789cc544", ConvertFloatToWsString(setting.DefaultArticlePriceSettingIgnored ? 999 : position.Value.UnitPrice)),
                                new WsFieldValue("fe0cb51e-7b59-4ffc-a98e-261a19b241be", ConvertFloatToWsString(setting.DefaultArticlePriceSettingIgnored ? 999 : position.Value.TotalPrice)),
                                new WsFieldValue("84fbc1e0-c87e-4ce5-ab7c-4606491591a0", position.Value.AssignedQuantityUnitName),
                                new WsFieldValue("04a88842-b449-457c-b366-a8b16bbf2255", position.Value.AssignedQuantityUnitId),
                                new WsFieldValue("58070ef1-51d9-4480-b02b-b9f3b74dc0df", position.Key), //Artikelrelation
                                new WsFieldValue("e6bc647e-dd18-4e81-a573-32526348fd96", positionNumber.ToString())
                            });
                            // Only paid lines add to the order total, since free lines carry a
                            // price of 0.
                            totalPrice += position.Value.TotalPrice;
                            positionNumber++;
                        }

                        if (position.Value.DiscountQuantity >= 1)
                        {
                            await wsClient.CreateRecord("ea21b8fc-443b-44c9-8607-2a09deeb082f", new WsFieldValue[]
                            {
                                new WsFieldValue("41a7a5a3-49bf-438e-b627-32f3054ccdac", "3"),
                                new WsFieldValue("628879f1-10b9-4fe7-a545-99f70b5bf456", newRecordId),
                                new WsFieldValue("29e2de09-38cd-4550-a148-101d45976ae0", position.Value.ArticleNumber),
                                new WsFieldValue("0b441f62-e6c6-4ec0-8c03-5b37f48d92a6", position.Value.ShortText),
                                new WsFieldValue("47d63b4e-7113-4b03-a78d-e848bcaddd0d", ConvertFloatToWsString(position.Value.DiscountQuantity)),
                                new WsFieldValue("55788f43-a3dd-4317-b267-2051789cc544", ConvertFloatToWsString(0)),
                                new WsFieldValue("fe0cb51e-7b59-4ffc-a98e-261a19b241be", ConvertFloatToWsString(0)),
                                new WsFieldValue("84fbc1e0-c87e-4ce5-ab7c-4606491591a0", position.Value.AssignedQuantityUnitName),
                                new WsFieldValue("04a88842-b449-457c-b366-a8b16bbf2255", position.Value.AssignedQuantityUnitId),
                                new WsFieldValue("58070ef1-51d9-4480-b02b-b9f3b74dc0df", position.Key), //Artikelrelation
                                new WsFieldValue("7df350d8-cc68-449a-90be-e4523992084f", "Naturalrabatt"),
                                new WsFieldValue("e6bc647e-dd18-4e81-a573-32526348fd96", positionNumber.ToString())
                            });
                            positionNumber++;
                        }
                    }

                    // The total is written only after all lines exist. For example, paid lines of
                    // 10 and 4.5 store "14.5".
                    await wsClient.UpdateRecord("7800de5a-9e92-4fb8-9c85-265910da4aad", newRecordId, new WsFieldValue[]
                    {
                            new WsFieldValue("a6c5a059-6a4b-445f-abce-d1074f8371c7", ConvertFloatToWsString(totalPrice)),
                    });
                }

                // The list is refreshed before this page is removed, and both steps are skipped if
                // any earlier await throws.
                await refreshView.Refresh(null, null);
                Navigation.RemovePage(this);
            }
            catch (Exception exception)
            {
                // Any failure in validation, lookup, create, delete or update lands here, after
                // some records may already be written.
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }

        /// <summary>
        /// Adds the position to the basket on the positions tab.
        /// </summary>
        public void SetNewWebshopPositionToShoppingBasket(ExternalOrdersPosition position) => positionsPage.AddPosition(position);

        /// <summary>
        /// The total is quantity × the unit's factor × unitPrice, with the factor looked up by
        /// quantityUnitId. For example, unit price 2.5, quantity 4 and factor 0.5 give 4 × 0.5 = 2,
        /// then 2 × 2.5 = 5.
        /// </summary>
        public async Task<float> GetTotalPrice(float unitPrice, string quantityUnitId, float quantity)
        {
            var factorResult = await ServiceHelper.LookupFieldValue("aafa5b4d-4465-4119-8dd3-5f776cd5d716", "4e4b6d0c-add3-4ef1-b16c-ae5909ba7043", quantityUnitId);
            float factor;

            // An empty lookup result sets the factor to 0, so the total for that unit becomes 0
            // instead of failing.
            if (string.IsNullOrEmpty(factorResult))
            {
                factor = 0;
            }
            else
            {
                factor = ConnectionHelper.GetFloatByString(factorResult);
            }

            quantity *= factor;

            return quantity * unitPrice;
        }

        /// <summary>
        /// The check goes by article id, the key of the basket dictionary.
        /// </summary>
        public bool ContainsArticle(string articleId) => positionsPage.Positions.ContainsKey(articleId);

        public async void BackButtonPressed()
        {
            var result = string.IsNullOrEmpty(recordId) ? "Datensatz wirklich verwerfen?" : "Änderungen wirklich verwerfen?";

            // Only the "Ja" button closes the page. "Nein" or dismissing the sheet keeps the
            // unsaved edits open.
            if (await DisplayActionSheet(result, "Nein", "Ja") == "Ja")
            {
                Navigation.RemovePage(this);
            }
        }

        /// <summary>
        /// Returns the customer chosen in the editor tab, which may be null or empty until one is
        /// assigned.
        /// </summary>
        public string GetCustomerId() => editor.AssignedCustomerId;
    }
}
