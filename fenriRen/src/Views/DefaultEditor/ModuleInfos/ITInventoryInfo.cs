/*
 * Describes the IT inventory editor as a ModuleInfo with five ordered groups. Selection list
 * fields name their list through SelectionListModule. Link fields point to the address, contact,
 * location, category and manufacturer modules by ObjectId. The customer and customer contact links
 * carry LookupFilter values obtained from RecordFilterHelper. The Beschreibung group uses a
 * different ModuleGroupInfo constructor, one that takes an id plus a single field instead of a
 * field array.
 */
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// The second argument of the Beschreibung group is the same GUID as its only field's id.
    /// Keeping the two equal means editing both when either changes. Bezeichnung is the only field
    /// here built with the boolean argument set to true.
    /// </summary>
    internal class ITInventoryInfo : BaseInfo
    {
        /// <summary>
        /// Each read of this =&gt; property rebuilds the object graph and calls GetCustomersFilter
        /// and GetCustomerContactFilter again. Version appears as a caption in both Eigenschaften
        /// and Betriebssystem, but the two fields have distinct ids. Lizenzcode is the only field
        /// that sets Size, to 50, and Beschreibung is the only one that sets Height, to 150.
        /// </summary>
        public override ModuleInfo ModuleInfo => new ModuleInfo()
        {
            ObjectId = "9c3b3518-baab-4e25-969e-9fc80314e2b8",
            ModuleGroupInfos = new ModuleGroupInfo[]
            {
                new ModuleGroupInfo("Hautpdaten", new ModuleFieldInfo[]
                {
                    new ModuleFieldInfo("1bfe8c10-80fb-4c2a-9d66-580c6138f288", "Bezeichnung", FieldDataType.Text, true),
                    new ModuleFieldInfo("b6bee642-0ec6-4aae-ba25-d94495cca2cd", "Typ", FieldDataType.SelectionList, false) { SelectionListModule = SelectionListModule.ItInventoryType },
                    new ModuleFieldInfo("fd30826c-56aa-4754-a0de-7cea38016770", "Kategorie", Module.ItInventoryCategory, "958a0438-f8da-4f9a-a99e-aed404d140a0"),
                }),
                new ModuleGroupInfo("Beschreibung", "82516803-7066-4e6f-9648-038cf23a106d", new ModuleFieldInfo("82516803-7066-4e6f-9648-038cf23a106d", "Beschreibung", FieldDataType.LongText, false) { Height = 150 }),
                new ModuleGroupInfo("Kundenzuordnung", new ModuleFieldInfo[]
                {
                    new ModuleFieldInfo("bb9d290b-ae04-4c29-b6fc-963ddb9c7a0a", "Kunde", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9") { LookupFilter = RecordFilterHelper.GetCustomersFilter() },
                    new ModuleFieldInfo("1278ea75-6f44-4590-bf25-7a412460381e", "Kundenkontakt", Module.AddressContact, "302ea54b-9286-4972-bc89-9821fdd70a1f") { LookupFilter = RecordFilterHelper.GetCustomerContactFilter() },
                    new ModuleFieldInfo("02f51737-0473-401d-88da-aec4a875ad33", "Inventarstandort", Module.ItInventoryLocation, "765e4ef0-32ba-4c27-8123-46ed5b640b74"),
                }),
                new ModuleGroupInfo("Eigenschaften", new ModuleFieldInfo[]
                {
                    new ModuleFieldInfo("c5e6b3a0-a1df-466a-a93c-19a41cddbb18", "Geräteart", FieldDataType.SelectionList, false) {  SelectionListModule = SelectionListModule.ItInventoryDeviceKind },
                    new ModuleFieldInfo("698980cd-7fc7-42e5-a062-38ad4d374935", "Hersteller", Module.ProductManufacturer, "8e22c453-9ca2-489c-a9e5-a07d60dc2fe3"),
                    new ModuleFieldInfo("9207d2f7-533c-4df4-af59-3e1d388cc18b", "Modell", FieldDataType.Text, false),
                    new ModuleFieldInfo("e44a551b-88e2-4c37-8ea8-b08adc0334c0", "LAN-IP-Adresse", FieldDataType.Text, false),
                    new ModuleFieldInfo("5514553a-a024-46fb-80af-c54085801eb6", "WAN-IP-Adresse", FieldDataType.Text, false),
                    new ModuleFieldInfo("f0ddb482-8cf8-49fa-95ad-47d9c5193065", "Version", FieldDataType.Text, false),
                    new ModuleFieldInfo("efdf2d6c-a695-4126-874d-3b2f5a71a522", "Edition", FieldDataType.Text, false),
                    new ModuleFieldInfo("3f572497-340e-475e-8754-ef80185a25b7", "Lizenztyp", FieldDataType.Text, false),
                    new ModuleFieldInfo("c359e94b-d1b5-438a-982e-9aede8ae1753", "Lizenzcode", FieldDataType.Text, false) { Size = 50 },
                    new ModuleFieldInfo("19a6b656-968e-4e27-986a-449d5f272506", "Lizenzanzahl", FieldDataType.Integer, false),
                }),
                new ModuleGroupInfo("Betriebssystem", new ModuleFieldInfo[]
                {
                    new ModuleFieldInfo("7c314c97-d6f7-479b-a60a-c45e5e98ea28", "Betriebssystem", FieldDataType.Text, false),
                    new ModuleFieldInfo("db5f7bcf-936d-4d5b-b3b9-5fe5cc204e24", "Version", FieldDataType.Text, false),
                    new ModuleFieldInfo("8f5a39a1-5d81-4e52-bccf-359f066f80db", "Service Pack", FieldDataType.Text, false),
                })
            }
        };
    }
}
