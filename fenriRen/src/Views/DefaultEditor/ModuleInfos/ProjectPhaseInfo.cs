/*
 * Describes the editor form of a project phase: its parent project, caption and category, its
 * status fields, and its planned and actual dates, durations and effort. The parent project field
 * is a plain Lookup linked through initializer properties to the Project module and to
 * ProjectInfo's ObjectId, which ties each phase form to the project definition.
 */
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// Phase layout, a smaller version of ProjectInfo's layout without the price and payment
    /// defaults or the balance figures.
    /// </summary>
    internal class ProjectPhaseInfo : BaseInfo
    {
        /// <summary>
        /// Each read returns a new instance. Projekt does not use the module constructor. Instead
        /// it sets LookupModule and LinkedBusinessObjectOid after construction, and that oid is
        /// 893b6e28-cb59-47be-8f68-0a22b65d3d95, the same as ProjectInfo.ObjectId. Units and
        /// decimal counts mirror the project form: Tage and Stunden with two decimals, and percent
        /// for Stand.
        /// </summary>
        public override ModuleInfo ModuleInfo => new ModuleInfo
        {
            ObjectId = "15c6b0fa-039e-4c95-983f-da1ac5fd31dc",
            ModuleGroupInfos = new[]
            {
                new ModuleGroupInfo("Hauptdaten",
                    new ModuleFieldInfo("2b51aaa8-4d0b-43b7-90d9-d35f0631b907", "Projekt", FieldDataType.Lookup, true)
                    {
                       LookupModule = Enums.Module.Project, LinkedBusinessObjectOid = "893b6e28-cb59-47be-8f68-0a22b65d3d95"
                    },
                    new ModuleFieldInfo("cd9ff3a7-ca9a-4956-95d8-59999d353ad4", "Bezeichnung", FieldDataType.Text, true),
                    new ModuleFieldInfo("194a4799-aeca-4c8d-b34f-4f7bf65339a7", "Kategorie", FieldDataType.Lookup)
                ),

                new ModuleGroupInfo("Zustandsdaten",
                    new ModuleFieldInfo("f27e0ec5-4e38-40c8-ab94-67e7a02030b5", "Bearbeiter", Enums.Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9") { LookupFilter = RecordFilterHelper.GetEmployeeFilter() },
                    new ModuleFieldInfo("a0136611-475b-452f-9d66-0386ba8160b0", "Status", FieldDataType.Lookup),
                    new ModuleFieldInfo("2f02811b-7886-4253-ac75-c99f1c1ddffd", "Status", FieldDataType.Boolean) { ValueCaption = "Abgeschlossen"}
                ),

                new ModuleGroupInfo("Zeitpunkt, Dauer und Aufwand",
                    new ModuleFieldInfo("841eec21-eedf-4e25-a6dd-fd6009ab8110", "Beginn", FieldDataType.Date),
                    new ModuleFieldInfo("6ed3e7d2-3670-4e2f-b5e2-1fc63e159f6d", "Geplantes Ende", FieldDataType.Date),
                    new ModuleFieldInfo("07ed890e-970f-48e8-a9ad-25e1ff866264", "Geplante Dauer", FieldDataType.Float){ Unit = "Tage", Decimals = 2 },
                    new ModuleFieldInfo("ac0acb20-879e-4767-8169-02b0552f25c8", "Geplanter Aufwand", FieldDataType.Float) { Unit = "Stunden", Decimals = 2 },
                    new ModuleFieldInfo("cafde5f4-31de-483e-9c09-992084c4d1a0", "Stand", FieldDataType.Integer) { Unit = "%"},
                    new ModuleFieldInfo("351831be-430b-4a54-b3c0-6aa5fe6d8c95", "Tatsächliches Ende", FieldDataType.Date),
                    new ModuleFieldInfo("8736d369-9131-4125-b6e7-acb7e770f437", "Tatsächliche Dauer", FieldDataType.Float){ Unit = "Tage", Decimals = 2 },
                    new ModuleFieldInfo("8b425c50-b63a-42a7-84c6-8546d5a709cb", "Tatsächlicher Aufwand", FieldDataType.Float) { Unit = "Stunden", Decimals = 2 }
                )
            }
        };
    }
}
