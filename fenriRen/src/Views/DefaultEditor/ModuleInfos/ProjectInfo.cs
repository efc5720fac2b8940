/*
 * Describes the editor form of a project as a fixed tree of groups and fields, with no state kept
 * between calls. Alongside plain typed fields it has Address lookups whose candidate records are
 * narrowed by filters from RecordFilterHelper. It also has numeric fields that carry a unit and a
 * decimal count. Its ObjectId is the value that ProjectPhaseInfo stores as
 * LinkedBusinessObjectOid, so the two must change together.
 */
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// Project layout: main data, status data, time and effort figures, and defaults for payment,
    /// prices and discounts.
    /// </summary>
    internal class ProjectInfo : BaseInfo
    {
        /// <summary>
        /// Each read constructs the whole tree anew. It also calls RecordFilterHelper again for
        /// every filtered lookup, so filters are built fresh rather than shared. Kunde and
        /// Bearbeiter point at the same Address module and object id and differ only by their
        /// LookupFilter, GetCustomersFilter versus GetEmployeeFilter. Duration fields use the unit
        /// Tage and effort fields use Stunden, each with two decimals. Stand is an integer shown
        /// with a percent unit. The boolean field gets its visible label from ValueCaption.
        /// </summary>
        public override ModuleInfo ModuleInfo => new ModuleInfo
        {
            ObjectId = "893b6e28-cb59-47be-8f68-0a22b65d3d95",
            ModuleGroupInfos = new[]
            {
                new ModuleGroupInfo("Hauptdaten",
                    new ModuleFieldInfo("094418ad-9d64-42f0-8d7d-90be7f37e327", "Nummer", FieldDataType.Label, true),
                    new ModuleFieldInfo("ae40d51c-30ad-4823-bb7e-0c523e115816", "Bezeichnung", FieldDataType.Text, true),
                    new ModuleFieldInfo("89a0b16f-cd43-4d7d-a3bb-2aba5d6794b3", "Kategorie", FieldDataType.Lookup),
                    new ModuleFieldInfo("8428f033-4b1c-4221-a0de-1e641443efa5", "Kunde", Enums.Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"){ LookupFilter = RecordFilterHelper.GetCustomersFilter() }
                ),

                new ModuleGroupInfo("Zustandsdaten",
                    new ModuleFieldInfo("10616247-31c9-44a2-9dcc-366e390ac891", "Bearbeiter", Enums.Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9") { LookupFilter = RecordFilterHelper.GetEmployeeFilter() },
                    new ModuleFieldInfo("8137e73b-130d-498a-a0c9-53c4cff70f7f", "Status", FieldDataType.Lookup),
                    new ModuleFieldInfo("0b3a7e56-7b5d-4551-a86f-c3d63fdf2f9a", "Status", FieldDataType.Boolean) { ValueCaption = "Abgeschlossen"}
                ),

                new ModuleGroupInfo("Zustandsdaten",
                    new ModuleFieldInfo("dd4cfa82-2215-4c21-bfb6-8e801ae05a5a", "Begin", FieldDataType.Date),
                    new ModuleFieldInfo("74cffd84-721b-43af-8816-038f8879d4eb", "Geplantes Ende", FieldDataType.Date),
                    new ModuleFieldInfo("8f68ef7c-225d-4e52-b3ef-7d9f8b25c4fe", "Geplante Dauer", FieldDataType.Float){ Unit = "Tage", Decimals = 2 },
                    new ModuleFieldInfo("a82a1c96-65f5-4171-8e31-e1f141af6fa8", "Geplanter Aufwand", FieldDataType.Float) { Unit = "Stunden", Decimals = 2 },
                    new ModuleFieldInfo("e875d9f9-f9cc-4429-af3c-5b473b8125f5", "Stand", FieldDataType.Integer) { Unit = "%"},
                    new ModuleFieldInfo("afb2712b-a53f-4d96-88c5-9e0e59ce57d1", "Tatsächliches Ende", FieldDataType.Date),
                    new ModuleFieldInfo("7dacaa41-2c8e-463b-a187-c0db8410e7dc", "Tatsächliche Dauer", FieldDataType.Float){ Unit = "Tage", Decimals = 2 },
                    new ModuleFieldInfo("2e2d12cb-2321-4f5a-8fe1-2159113ce011", "Tatsächlicher Aufwand", FieldDataType.Float) { Unit = "Stunden", Decimals = 2 },
                    new ModuleFieldInfo("8c788fbb-0835-40b2-b468-2cec332772fa", "Saldo Dauer", FieldDataType.Float){ Unit = "Tage", Decimals = 2 },
                    new ModuleFieldInfo("3baa327b-2d2b-412f-bcb9-24b85dd0a62c", "Saldo Aufwand", FieldDataType.Float) { Unit = "Stunden", Decimals = 2 }
                ),

                new ModuleGroupInfo("Vorgaben für Zahlung, Preise und Rabatte",
                    new ModuleFieldInfo("a8e7a822-74d3-45be-9444-9329a484879e", "Vorgabe-Region", FieldDataType.SelectionList),
                    new ModuleFieldInfo("a7d14416-dd2e-410b-aadd-ba67ef9c4a14", "Vorgabe-Kostenstelle", FieldDataType.Lookup),
                    new ModuleFieldInfo("9f7e5dc0-e584-470a-a88a-a29598e36ba6", "Vorgabe-Zahlungskondition", FieldDataType.Lookup),
                    new ModuleFieldInfo("4f2537d8-9115-4e97-9aa8-61253bd54d4f", "Vorgabe-Kostenstelle", FieldDataType.Lookup)
                )
        }
        };
    }
}
