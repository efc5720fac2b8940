/*
 * Creates a service record from a tabbed page with two tabs: a record editor and a goods list,
 * plus a toolbar save button. On save, the editor's record is written first. The id it returns is
 * then used to create one server record per goods entry, numbered by position from 1. An empty id,
 * a failed goods record or an exception stops the chain with false, and the page removes itself
 * from navigation only when everything succeeded.
 */
using System;
using fenriRen.Views.DefaultEditor.Enums;
using System.Threading.Tasks;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor;
using Xamarin.Forms;
using fenriRen.Schnittstellen;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.Views.ServicesViews
{
    /// <inheritdoc />
    internal class TabbedServicePage : TabbedPage, ITabbedContentPage
    {
        /// <summary>
        /// The editor tab. The id from its SaveRecord call is what links each goods record to the
        /// service.
        /// </summary>
        private readonly DefaultEditorPage defaultEditorPage;
        private readonly ServiceGoodsPage serviceGoodsPage;

        /// <summary>
        /// The one client instance used for every goods record this page creates.
        /// </summary>
        private readonly WebService.WebServiceClient client = new WebService.WebServiceClient();

        public TabbedServicePage(string ticketId)
        {
            defaultEditorPage = new DefaultEditorPage(
                Module.Service,
                EditorViewType.Create,
                null,
                false,
                ticketId);

            serviceGoodsPage = new ServiceGoodsPage(null,this);

            // The order of the Add calls sets the tab order, and FocusFirstPage depends on the
            // editor being Children[0].
            Children.Add(defaultEditorPage);
            Children.Add(serviceGoodsPage);    

            // Tab icons are only assigned on iOS; other platforms keep the defaults.
            if(Device.RuntimePlatform == "iOS")
            {
                defaultEditorPage.IconImageSource = ImageHelper.ServiceIcon;
                serviceGoodsPage.IconImageSource = "list.png";
            }

           CurrentPage = defaultEditorPage;

            ToolbarItem saveToolBarButton = new ToolbarItem { IconImageSource = ImageHelper.SaveButtonIcon};
            saveToolBarButton.Clicked += SaveButton_Clicked;
            ToolbarItems.Add(saveToolBarButton);

        }

        private async void SaveButton_Clicked(object sender, System.EventArgs e)
        {

            // The page is removed only after a full success, so on false the user stays on the
            // tabs with their entries.
            if (await SaveServiceWithServicesGoods())
            {              
                this.Navigation.RemovePage(this);                    
        }
            
        }


        public void FocusFirstPage()
        {
            CurrentPage = Children[0];
        }

        /// <summary>
        ///     Speichert einen Dienstauftrag inklusive der Dienstleistugn
        /// </summary>
        /// <returns>
        ///     <c>true</c> wenn das speichern des Dienstauftrags und der Dienstleistung erfolgreich war
        ///     <c>false</c> wenn das speichern des Dienstauftrags oder der Dienstleistung fehlgeschlagen ist
        /// </returns>
        private async Task<bool> SaveServiceWithServicesGoods()
        { 
            try
            {
                // The editor must be saved before the goods, because the goods need its id. A null
                // or empty id aborts before anything is sent for the goods.
                string newRecordId = await defaultEditorPage.SaveRecord();

                if (string.IsNullOrEmpty(newRecordId))
                {
                    return false;
                }

                // A null or empty goods list skips the loop, so saving the editor alone returns
                // true.
                if(serviceGoodsPage.ServicesGoods?.Count > 0)
                {
                    // Positions are 1-based and follow list order, so three goods are sent as "1",
                    // "2" and "3".
                    int positionCount = 1;
                    foreach (Models.ServicesGood servicesGood in serviceGoodsPage.ServicesGoods)
                    {
                        bool result = await CreateServiceGood(newRecordId, servicesGood, positionCount);

                        positionCount++;

                        // The loop stops at the first failure. Goods created earlier in the loop
                        // are not undone by this method.
                        if(!result)
                        {
                            return false;
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
                // False is returned whenever the helper call comes back normally.
                return false;
            }
        }

        /// <summary>
        /// Sends one goods entry to the server as field values linked to serviceId. The result is
        /// true only when the client returns a non-empty value.
        /// </summary>
        private async Task<bool> CreateServiceGood(string serviceId, Models.ServicesGood servicesGood, int position)
        {
            try
            {
                // F1 formats with the current culture, so a quantity of 2.5 may give "2,5", which
                // becomes "2.5". The bool goes out as "True" or "False".
                var createdServicesGood = await client.CreateRecord(
                    objectId: "31e4e532-ced6-4ecc-bf56-e909fc5136b5", new WsFieldValue[]
                    {
                        new WsFieldValue("e55e366f-b00b-458c-b5a4-01eea7692753", serviceId),
                        new WsFieldValue("08d1d99a-16b2-4027-a5ae-4afd1a63d662", servicesGood.ProductId),
                        new WsFieldValue("4c615731-8336-4f85-a9f6-40a6fa6dc4d1", position.ToString()),
                        new WsFieldValue("62daf644-40f9-4f8a-b7fa-68171fefc346", servicesGood.ManageSerialNumbers.ToString()),
                        new WsFieldValue("5b2a9861-ed4e-49d6-8744-e4c8a45aa369", servicesGood.Quantity.ToString("F1").Replace(',', '.')), //Dezimal wird zu Punkt
                        new WsFieldValue("83b93bec-e5cf-4c6d-ab78-b20468d10782", servicesGood.ShortText),
                        new WsFieldValue("454aa593-bdf3-47bd-829f-41ed2a0299a8", servicesGood.LongText),
                        new WsFieldValue("454aa593-bdf3-47bd-829f-41ed2a0299a8", servicesGood.LongText),
                        new WsFieldValue("2d6a9836-a4f7-4267-a474-478e34d959eb", servicesGood.SerialNumberIds),
                    }
               );

                if (string.IsNullOrEmpty(createdServicesGood))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
                return false;
            }
        }
    }
}
