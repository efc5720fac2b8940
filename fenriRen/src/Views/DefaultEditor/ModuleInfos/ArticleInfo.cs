/*
 * Describes the article editor form as data: the ModuleInfo getter assembles a fresh ModuleInfo
 * with six groups, from Hauptdaten through Lager und Bestand, holding thirty-three ModuleFieldInfo
 * entries. Every group here uses the caption-and-fields constructor. No field sets a lookup
 * module, selection-list module, filter or visibility flag. Float fields pair Decimals with a Unit
 * label. The one linked field, Hersteller, points at the same address object id used throughout
 * the appointment definition.
 */
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// Stateless like its sibling; the property override is its only member, so instances can be
    /// created freely and all produce equal definitions.
    /// </summary>
    internal class ArticleInfo : BaseInfo
    {
        /// <summary>
        /// Getter-only override of BaseInfo.ModuleInfo; each read returns a distinct object graph,
        /// so changes to one result never reach the next.
        /// </summary>
        public override ModuleInfo ModuleInfo
        {
            // Rebuilds every group and field on each access. A caller that needs one stable
            // definition has to keep the returned instance itself.
            get
            {
                // Only ObjectId and ModuleGroupInfos are assigned after construction; every other
                // ModuleInfo member keeps its constructor value.
                ModuleInfo moduleInfo = new ModuleInfo();
                // Module id for articles. Unlike the appointment id, no field in this definition
                // refers back to it.
                moduleInfo.ObjectId = "4c7b25d1-c362-4719-a91b-9282db9a3c85";

                // Enums has no using directive here; it resolves through the enclosing namespace
                // fenriRen.Views.DefaultEditor, matching the fully qualified names in the
                // appointment definition. Decimals vary by quantity: length, width, height and
                // diameter use 1 with mm, weights and area use 4 with kg or m², and the four stock
                // figures use 3 with Basis-ME. The fourth constructor argument is true only for
                // Artikeltyp. Trailing commas in Detaildaten and Kurztext add no elements.
                moduleInfo.ModuleGroupInfos = new ModuleGroupInfo[]
                {
                    new ModuleGroupInfo("Hauptdaten", new ModuleFieldInfo[]
                    {
                        new ModuleFieldInfo("f4e365ed-f828-4438-b61a-e71fd3f1c324", "Artikeltyp", Enums.FieldDataType.SelectionList, true),
                        new ModuleFieldInfo("6050efec-cd58-476f-be07-74ec991ac489", "Nummer", Enums.FieldDataType.Text, false),
                        new ModuleFieldInfo("de3879c7-9049-4d23-8871-64b716563a26", "Bezeichnung", Enums.FieldDataType.Text, false),
                        new ModuleFieldInfo("cc5f520d-98ef-486f-83e2-83e91649dc3e", "EAN-Code", Enums.FieldDataType.Text, false),
                        new ModuleFieldInfo("325be8fc-0f18-4c02-82e4-18b04b0a47c4", "Hersteller", Enums.Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"),
                        new ModuleFieldInfo("55cd6c65-a8a7-4c1a-9554-83feffc19551", "Hersteller-Artikel-Nr.", Enums.FieldDataType.Text, false),
                        new ModuleFieldInfo("285cd224-17ff-4b79-956e-23bd6976d29a", "Zolltarifnummer", Enums.FieldDataType.Text, false)
                    }),
                    new ModuleGroupInfo("Detaildaten", new ModuleFieldInfo[]
                    {
                        new ModuleFieldInfo("e8f7c3bf-3cb0-4cea-b7e0-28298b327dcb", "Hauptgruppe", Enums.FieldDataType.Lookup, false),
                        new ModuleFieldInfo("2570c416-7f98-4897-9783-d55b5f6e3700", "Untergruppe", Enums.FieldDataType.Lookup, false),
                        new ModuleFieldInfo("0d9a6433-94e8-42a1-94d8-1dbdb357f73e", "Mengeneinheit", Enums.FieldDataType.Lookup, false),
                        new ModuleFieldInfo("3b70a958-6a65-45fd-b6e3-1176f234d0a5", "Steuerschlüssel", Enums.FieldDataType.Lookup, false),
                    }),
                    new ModuleGroupInfo("Abmaße", new ModuleFieldInfo[]
                    {
                        new ModuleFieldInfo("e7d2771a-cec1-454b-9ddf-f89205f76f5c", "Länge", Enums.FieldDataType.Float, false) { Decimals = 1, Unit = "mm" },
                        new ModuleFieldInfo("b526568c-fa67-4c93-826b-f0ec1420672f", "Breite", Enums.FieldDataType.Float, false) { Decimals = 1, Unit = "mm" },
                        new ModuleFieldInfo("394f457f-36ae-4c58-aa93-137b06c859d6", "Höhe", Enums.FieldDataType.Float, false) { Decimals = 1, Unit = "mm" },
                        new ModuleFieldInfo("86279ce0-edaf-4d73-95dc-3ecd0c38a571", "Gewicht (Netto)", Enums.FieldDataType.Float, false) { Decimals = 4, Unit = "kg" },
                        new ModuleFieldInfo("9f2f5805-b344-467b-9b09-06cefde7da15", "Gewicht (Brutto)", Enums.FieldDataType.Float, false) { Decimals = 4, Unit = "kg" },
                        new ModuleFieldInfo("4242ecd9-d3d9-4f4b-817d-228267ed4570", "Fläche", Enums.FieldDataType.Float, false) { Decimals = 4, Unit = "m²" },
                        new ModuleFieldInfo("2dc9fed7-dfce-4d2b-abb1-e65824c6393d", "Durchmesser", Enums.FieldDataType.Float, false) { Decimals = 1, Unit = "mm" }
                    }),
                    new ModuleGroupInfo("Abbildung", new ModuleFieldInfo[]
                    {
                        new ModuleFieldInfo("c17cf399-1d05-4521-aecb-203041bf16a2", "Abbildung", Enums.FieldDataType.Image, false) { Height = 200 }
                    }),
                    new ModuleGroupInfo("Kurztext", new ModuleFieldInfo[]
                    {
                        new ModuleFieldInfo("3ab76625-d27c-40bf-a9e5-5b922dbec1c1", "Text 1", Enums.FieldDataType.Text, false),
                        new ModuleFieldInfo("4fd4b27b-f860-4b2a-9f8e-3e18242f5928", "Text 2", Enums.FieldDataType.Text, false),
                        new ModuleFieldInfo("d890d596-eec9-4e45-9ef9-7ff6363e80fb", "Text 3", Enums.FieldDataType.Text, false),
                        new ModuleFieldInfo("b5d12df9-cdee-4680-a336-9b6338de6933", "Text 4", Enums.FieldDataType.Text, false),
                        new ModuleFieldInfo("869029da-39f1-4bc0-aeba-ccbb6986f2a3", "Text 5", Enums.FieldDataType.Text, false),
                    }),
                    new ModuleGroupInfo("Lager und Bestand", new ModuleFieldInfo[]
                    {
                        new ModuleFieldInfo("70961cef-2fc1-4386-9503-b33e1c151009", "Artikel ist Lagerfähig", Enums.FieldDataType.Boolean, false),
                        new ModuleFieldInfo("0a319e42-d2d6-442e-9569-978cd3ac2ea7", "Negative Bestände zulassen", Enums.FieldDataType.Boolean, false),
                        new ModuleFieldInfo("0e3ab16e-982c-4c68-9aa3-a807fd141eb8", "Seriennummern verwalten", Enums.FieldDataType.Boolean, false),
                        new ModuleFieldInfo("a5491c5f-b8b3-40e6-8ebb-cd2503c8fa26", "Standardlager", Enums.FieldDataType.Lookup, false),
                        new ModuleFieldInfo("85019fd8-0423-401e-939c-e2c005d3aed6", "Bestand", Enums.FieldDataType.Float, false) { Decimals = 3, Unit = "Basis-ME" },
                        new ModuleFieldInfo("733be6b4-b21b-43ba-87ef-51923f953f11", "Lieferanten-Bestell. (Offen)", Enums.FieldDataType.Float, false) { Decimals = 3, Unit = "Basis-ME" },
                        new ModuleFieldInfo("c3f8743c-b754-414e-88e5-9beac895f572", "Kunden-Aufträge (Offen)", Enums.FieldDataType.Float, false) { Decimals = 3, Unit = "Basis-ME" },
                        new ModuleFieldInfo("e14651f1-909e-478c-8026-738771f0349d", "Saldo", Enums.FieldDataType.Float, false) { Decimals = 3, Unit = "Basis-ME" },
                        new ModuleFieldInfo("4e6f9031-a1ca-4459-846a-05ac1d256ec9", "Bestandsbewertung", Enums.FieldDataType.SelectionList, false)
                    })
                };

                // Returns the fresh instance; nothing in this class keeps a reference to it.
                return moduleInfo;
            }
        }
    }
}
