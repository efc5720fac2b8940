/*
 * Describes the field layout of one business object for the module editor: a fixed object id and
 * two labelled groups of fields. Each field is given by a fixed id, a display label and a data
 * type. The first group holds three fields and the second holds fifteen, in the order listed.
 * Callers read everything through the ModuleInfo property, which is the only member defined here.
 */
using fenriRen.Views.DefaultEditor.ModuleModels;
using fenriRen.Views.DefaultEditor.Enums;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    class TransactionPositionInfo : BaseInfo
    {
        /// <summary>
        /// Expression-bodied, so every read builds a new ModuleInfo with new arrays. Callers can
        /// change the result without affecting later reads, but each repeated read allocates again.
        /// </summary>
        public override ModuleInfo ModuleInfo => new ModuleInfo()
        {
            ObjectId = "740859fa-9016-4227-923c-e28125dbb185",
            ModuleGroupInfos = new ModuleGroupInfo[]
            {
                    new ModuleGroupInfo("Vorgangsinformationen", new ModuleFieldInfo[]
                    {
                            new ModuleFieldInfo("f40e08e0-85a0-4a26-83ea-3f9eb59ddb68", "Vorgang", FieldDataType.Lookup)
                    {
                    // Only this lookup field names a linked business object; the second lookup
                    // field in the next group sets none. Among the Float fields, the three
                    // quantities and the list and unit prices keep 3 decimals, while the total
                    // price keeps 2. Only the three price fields carry the unit EUR.
                    LinkedBusinessObjectOid = "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88"
                    }, new ModuleFieldInfo("44981c6f-8f6a-46b0-b6ec-da8251e1e9c8", "Vorgangstyp", FieldDataType.SelectionList)
                            , new ModuleFieldInfo("108edc38-fc13-4a09-9241-21aa113ee5b7", "Vorgangs-Preisangabe", FieldDataType.SelectionList)
                    }),
                    new ModuleGroupInfo("Positionsinformationen", new ModuleFieldInfo[]
                    {
                            new ModuleFieldInfo("841fdd67-a10d-4aea-9540-08f8e9b16fa6", "Nummer", FieldDataType.Text, true)
                            , new ModuleFieldInfo("175e54c5-a62a-4624-9b21-f5cfa3a55519", "Positionstyp", FieldDataType.SelectionList)
                            , new ModuleFieldInfo("d6267d97-1d4f-47ec-9d85-a31fbd8de7c0", "Produkt", FieldDataType.Lookup)
                            , new ModuleFieldInfo("f0fdc787-02a8-4a4c-a49d-23ef4ee470b1", "Produkttyp", FieldDataType.SelectionList)
                            , new ModuleFieldInfo("fd14fc63-5b69-485a-ba18-c5b2059979f7", "Artikeltyp", FieldDataType.SelectionList)
                            , new ModuleFieldInfo("78249a1a-5cbb-44f7-8c1a-a0d02a1e95df", "Kurztext", FieldDataType.Text)
                            , new ModuleFieldInfo("c7cf0f86-ae65-4cf9-8521-a9ba0ed80096", "Langtext", FieldDataType.Text)
                            , new ModuleFieldInfo("5059b6a3-6b1c-4682-a29c-b4dc05ed201f", "Zusatztext", FieldDataType.Text)
                            , new ModuleFieldInfo("8a5f6f04-b046-4c3d-a68f-326633a399a3", "Menge", FieldDataType.Float)
                    {
                        Decimals = 3
                    },new ModuleFieldInfo("1f52d75c-40e5-4d16-a335-deb4b6f36ad6", "Menge (real)", FieldDataType.Float)
                            {
                        Decimals = 3
                    },new ModuleFieldInfo("4dfb8173-d3e6-4207-8cce-50a061932ae7", "Übergebene Menge", FieldDataType.Float)
                            {
                        Decimals = 3
                    },new ModuleFieldInfo("b40c4616-5dcc-4c78-8465-27d6ed1b8560", "Listenpreis", FieldDataType.Float)
                            {
                        Decimals = 3,
                        Unit = "EUR"
                    },new ModuleFieldInfo("7b9e4b5c-90c6-4bb5-b910-96bc2692a6d4", "Einzelpreis", FieldDataType.Float)
                            {
                        Decimals = 3,
                        Unit = "EUR"
                    },new ModuleFieldInfo("4fab1809-94ed-43da-bb12-fe24f4d4a006", "Gesamtpreis", FieldDataType.Float)
                            {
                        Decimals = 2,
                        Unit = "EUR"
                    }
                            , new ModuleFieldInfo("edb9b348-73de-4f35-b015-de8e100e1007", "Notizen", FieldDataType.Text)
                    })
        }
        };
    }
}
