/*
 * A page where the user picks barcode or QR-code mode and supplies a value, either by typing it or
 * through a ScannerPage that reports back via SetValue. The value is then looked up through the
 * web-service models. GetItems is the shared path for both the scan callback and the search
 * button: it saves the chosen mode into setting 1, runs the queries for the active mode, and turns
 * every hit into a ModuleObject. The number of hits decides the outcome: an alert for none, the
 * editor for one, and the list view for several, where a tapped item also opens the editor. The
 * constructor wires handlers that keep the two switches opposite to each other.
 */
using fenriRen.BaseElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.Views.DefaultEditor;
using fenriRen.WebService.WebServiceModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace fenriRen.Views.ScannerViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BarCodeScannerPage : BaseContentPage, IScanner
    {
        /// <summary>
        /// One helper instance is used both to read the stored scan mode at start-up and to write
        /// it back in GetItems.
        /// </summary>
        private readonly SqlHelper sqlHelper = new SqlHelper();

        public BarCodeScannerPage()
        {
            InitializeComponent();

            // The mode comes from setting record 1, the same record GetItems updates, so the page
            // reopens in the mode used for the last search.
            var isQrCode = sqlHelper.GetSetting(1).ScanQrCode;

            // The switches are set before the Toggled handlers are attached, so this initial state
            // raises no handler logic.
            QrCodeSwitch.IsToggled = isQrCode;
            BarCodeSwitch.IsToggled = !isQrCode;

            // A handler flips the other switch only when both would be equal. For example, turning
            // QR on while barcode is on sets barcode off, which raises the barcode handler, but
            // its check then finds the switches differ and stops, so the pair never loops.
            QrCodeSwitch.Toggled += (sender, e) =>
            {
                if (e.Value == BarCodeSwitch.IsToggled)
                {
                    BarCodeSwitch.IsToggled = !e.Value;
                }
            };
            
            // Mirror of the QR handler. Turning barcode off while QR is off turns QR on, and the
            // reverse holds as well.
            BarCodeSwitch.Toggled += (sender, e) =>
            {
                if (e.Value == QrCodeSwitch.IsToggled)
                {
                    QrCodeSwitch.IsToggled = !e.Value;
                }
            };
        }

        // Scan button
        private void ScanButton_Clicked(object sender, EventArgs e)
        {
            if (!BarCodeSwitch.IsToggled && !QrCodeSwitch.IsToggled)
            {
                DisplayAlert("Hinweis", "Ein Wert für 'Option' muss angegeben werden", "Ok");
                return;
            }

            // The page passes itself as the IScanner, which lets ScannerPage report the read value
            // through SetValue.
            ScannerPage scannerPage = new ScannerPage(this);

            // PushAsync is not awaited, so the handler returns at once and the result arrives
            // later through SetValue.
            Navigation.PushAsync(scannerPage);
        }

        // SetValue is called by ScannerPage class
        public async void SetValue(string value)
        {
            // The value goes into the entry first because GetItems reads its search text from the
            // entry, not from this parameter.
            ScannedValueEntry.Text = value;

            // An empty scan result clears the entry and runs no search.
            if (!string.IsNullOrEmpty(ScannedValueEntry.Text)) await GetItems();
        }

        // Search button
        private async void Button_OnClicked(object sender, EventArgs e)
        {
            if (!BarCodeSwitch.IsToggled && !QrCodeSwitch.IsToggled)
            {
                await DisplayAlert("Hinweis", "Ein Wert für 'Option' muss angegeben werden", "Ok");
                return;
            }

            if (string.IsNullOrEmpty(ScannedValueEntry.Text))
            {
                // The alert names the field of the active mode, using the label text shown on the
                // page.
                var label = BarCodeSwitch.IsToggled ? BarCodeLabel.Text : QrCodeLabel.Text;

                await DisplayAlert("Hinweis", $"Ein Wert für '{label}' muss angegeben werden", "Ok");
                return;
            }

            await GetItems();
        }

        /// <summary>
        /// Builds the result list for the entry text and decides what the page shows next. Both
        /// SetValue and the search button call it.
        /// </summary>
        private async Task GetItems()
        {
            var list = new List<ModuleObject>();

            // Save scan settings
            var setting = sqlHelper.GetSetting(1);

            // The setting is written only when the QR switch differs from the stored flag.
            // Flipping the flag then equals assigning the switch value, and no write happens when
            // nothing changed.
            if (QrCodeSwitch.IsToggled != setting.ScanQrCode)
            {
                setting.ScanQrCode = !setting.ScanQrCode;
                sqlHelper.SaveSetting(setting);
            }

            // Barcode mode matches the text with Contains against several fields of serial
            // numbers, EAN codes, products and customer IT inventory. Each query is awaited in
            // turn, so they run one after another.
            if (BarCodeSwitch.IsToggled)
            {
                // Each filter is built from a field identifier, the Contains operator and the
                // current entry text.
                var serialNumbers = await new SerialNumberModel().GetItems(ConnectionHelper.GetFilter("72afeb65-24ae-410a-a673-701c964a33b7",
                    FilterComparisonOperator.Contains, ScannedValueEntry.Text));
                var eanCodes = await new ProductEANCodeModel().GetItems(ConnectionHelper.GetFilter("8baf65a3-e00e-4e30-9fb4-ec0dbbe2696c",
                    FilterComparisonOperator.Contains, ScannedValueEntry.Text));
                var productsNumber = await new ProductModel().GetItems(ConnectionHelper.GetFilter("6050efec-cd58-476f-be07-74ec991ac489",
                    FilterComparisonOperator.Contains, ScannedValueEntry.Text));
                var productsmanufacturerArticleNumber = await new ProductModel().GetItems(ConnectionHelper.GetFilter("55cd6c65-a8a7-4c1a-9554-83feffc19551",
                    FilterComparisonOperator.Contains, ScannedValueEntry.Text));
                var productsShortText1 = await new ProductModel().GetItems(ConnectionHelper.GetFilter("3ab76625-d27c-40bf-a9e5-5b922dbec1c1",
                    FilterComparisonOperator.Contains, ScannedValueEntry.Text));
                var productsLongText1 = await new ProductModel().GetItems(ConnectionHelper.GetFilter("c3c6ce6a-b109-4add-ad47-31f5f57de513",
                    FilterComparisonOperator.Contains, ScannedValueEntry.Text));
                var ownSerialNumbers = await new CustomerItInventoryModel().GetItems(ConnectionHelper.GetFilter("392bd218-1744-4932-a87f-f2610dccf46b.72afeb65-24ae-410a-a673-701c964a33b7",
                    FilterComparisonOperator.Contains, ScannedValueEntry.Text));
                var foreignSerialNumbers = await new CustomerItInventoryModel().GetItems(ConnectionHelper.GetFilter("74ad547a-7208-4d64-9b59-7598a50a94c4",
                    FilterComparisonOperator.Contains, ScannedValueEntry.Text));
                var name = await new CustomerItInventoryModel().GetItems(ConnectionHelper.GetFilter("a3eaf370-b872-4752-89a3-77011b9d6494",
                    FilterComparisonOperator.Contains, ScannedValueEntry.Text));

                // Serial-number and EAN hits are mapped to the product they refer to, through
                // ArticleId or ProductId. They use the same object id, icon and label as
                // ConvertProductToModuleObject.
                foreach (var serialNumber in serialNumbers)
                {
                    list.Add(new ModuleObject
                    {
                        ObjectId = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                        ObjectIcon = BusinessObjectHelper.GetModuleIconByModule(DefaultEditor.Enums.Module.Product),
                        ObjectName = "(Artikel)",
                        RecordId = serialNumber.ArticleId,
                        RecordName = serialNumber.ArticleName,
                        RecordNumber = $"Nr. {serialNumber.ArticleNumber}"
                    });
                }

                foreach (var eanCode in eanCodes)
                {
                    list.Add(new ModuleObject
                    {
                        ObjectId = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                        ObjectIcon = BusinessObjectHelper.GetModuleIconByModule(DefaultEditor.Enums.Module.Product),
                        ObjectName = "(Artikel)",
                        RecordId = eanCode.ProductId,
                        RecordName = eanCode.ProductName,
                        RecordNumber = $"Nr. {eanCode.ProductNumber}"
                    });
                }

                // Results are not merged. A product whose number and short text both match appears
                // twice, so two hits give list.Count 2 and the list is shown instead of the
                // editor.
                foreach (var product in productsNumber)
                {
                    list.Add(ConvertProductToModuleObject(product));
                }

                foreach (var product in productsmanufacturerArticleNumber)
                {
                    list.Add(ConvertProductToModuleObject(product));
                }

                foreach (var product in productsShortText1)
                {
                    list.Add(ConvertProductToModuleObject(product));
                }

                foreach (var product in productsLongText1)
                {
                    list.Add(ConvertProductToModuleObject(product));
                }

                foreach (var customerItInventory in ownSerialNumbers)
                {
                    list.Add(ConvertCustomerItInventoryToModuleObject(customerItInventory));
                }

                foreach (var customerItInventory in foreignSerialNumbers)
                {
                    list.Add(ConvertCustomerItInventoryToModuleObject(customerItInventory));
                }

                foreach (var customerItInventory in name)
                {
                    list.Add(ConvertCustomerItInventoryToModuleObject(customerItInventory));
                }
            }
            // QR-Code
            else if (QrCodeSwitch.IsToggled)
            {
                // Get item that matches the scanned id
                string baseRecord = await ServiceHelper.LookupFieldValue("9c3b3518-baab-4e25-969e-9fc80314e2b8",
                    "1bfe8c10-80fb-4c2a-9d66-580c6138f288", ScannedValueEntry.Text);
                // In QR mode the scanned text serves twice: as a record id for the lookup above,
                // and as search text for this inventory query, which uses the same field filter as
                // the last barcode query.
                var items = await new CustomerItInventoryModel().GetItems(ConnectionHelper.GetFilter("a3eaf370-b872-4752-89a3-77011b9d6494",
                    FilterComparisonOperator.Contains, ScannedValueEntry.Text));

                // A non-empty lookup result is added with only ObjectId and RecordId set, so in
                // the list it has no icon, name or number.
                if (!string.IsNullOrEmpty(baseRecord))
                {
                    list.Add(new ModuleObject
                    {
                        ObjectId = "9c3b3518-baab-4e25-969e-9fc80314e2b8",
                        RecordId = ScannedValueEntry.Text
                    });
                }

                // Inventory hits are added after the lookup hit, so when both exist the list holds
                // at least two entries and is shown rather than opening an editor.
                if (items != null && items.Count > 0)
                {
                    foreach (var item in items)
                    {
                        list.Add(ConvertCustomerItInventoryToModuleObject(item));
                    }
                }
            }

            // ItemsSource is assigned only for two or more hits. After a search with zero or one
            // hit, the list view still shows the previous results.
            switch (list.Count)
            {
                case 0:
                    await DisplayAlert("Hinweis", "Es wurde kein Datensatz gefunden", "Ok");
                    break;
                case 1:
                    Navigate(list[0]);
                    break;
                default:
                    ObjectListView.ItemsSource = list;
                    break;
            }
        }

        // Navigate to the editor of the record
        private void Navigate(ModuleObject item)
        {
            // Only ObjectId and RecordId of the item are read. This lets the bare lookup hit from
            // QR mode open the editor as well as a fully filled entry.
            Navigation.PushAsync(new DefaultTabbedEditorPage(item.ObjectId, item.RecordId, null, null, null, DefaultEditor.Enums.EditorViewType.Edit));
        }

        // The list item is selected
        private void ObjectListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The pattern match ignores any tapped item that is not a ModuleObject.
            if (e.Item is ModuleObject item)
            {
                Navigate(item);
            }
        }

        // Converts a CustomerItInventory to a ModuleObject
        private ModuleObject ConvertCustomerItInventoryToModuleObject(CustomerItInventory customerItInventory)
        {
            // Every inventory hit shares this object id with the QR lookup hit built in GetItems,
            // so both kinds open the same editor type.
            return new ModuleObject
            {
                ObjectId = "9c3b3518-baab-4e25-969e-9fc80314e2b8",
                ObjectIcon = BusinessObjectHelper.GetModuleIconByModule(DefaultEditor.Enums.Module.CustomerItInventory),
                ObjectName = "(Kunden-IT-Inventar)",
                RecordId = customerItInventory.Id,
                RecordName = customerItInventory.Name,
                RecordNumber = $"Nr. {customerItInventory.Number}"
            };
        }

        // Converts a Product to a ModuleObject
        private ModuleObject ConvertProductToModuleObject(Product product)
        {
            // This uses the same object id as the serial-number and EAN mappings in GetItems.
            // RecordNumber gets a prefix, so a Number of 1042 shows as "Nr. 1042".
            return new ModuleObject
            {
                ObjectId = "4c7b25d1-c362-4719-a91b-9282db9a3c85",
                ObjectIcon = BusinessObjectHelper.GetModuleIconByModule(DefaultEditor.Enums.Module.Product),
                ObjectName = "(Artikel)",
                RecordId = product.Id,
                RecordName = product.Name,
                RecordNumber = $"Nr. {product.Number}"
            };
        }
    }
}
