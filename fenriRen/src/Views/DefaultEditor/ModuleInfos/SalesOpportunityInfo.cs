/*
 * Describes the editor form of a sales opportunity in five groups: main data, status, timing, a
 * long description, and expected sales figures. fenriRen.Enums is imported here, so DisplayFormat
 * is written without qualification. Duration and effort use the Time data type with time display
 * formats, not Float with day and hour units as in the project forms. Customer, customer contact
 * and processor lookups each get their own RecordFilterHelper filter.
 */
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// Opportunity layout, built from ModuleGroupInfo and ModuleFieldInfo descriptors like the
    /// other infos.
    /// </summary>
    internal class SalesOpportunityInfo : BaseInfo
    {
        /// <summary>
        /// Each read returns a newly built tree and calls the RecordFilterHelper methods again.
        /// Vertreter points at the same Address module and id as Kunde and Bearbeiter but sets no
        /// LookupFilter. Kundenkontakt uses the AddressContact id together with
        /// GetCustomerContactFilter. Dauer shows a time span without seconds, while Aufwand uses
        /// TimeShort. The Beschreibung group passes its single field's id as a second argument, the
        /// same pattern as PasswordInfo's free-text group. The four money fields are Floats with
        /// two decimals and the unit EUR, and Chancenbewertung is an integer percentage.
        /// </summary>
        public override ModuleInfo ModuleInfo => new ModuleInfo
        {
            ObjectId = "1f7a4347-3bc3-4917-8ee7-065fc641c7a4",
            ModuleGroupInfos = new[]
            {
                new ModuleGroupInfo("Hauptdaten",
                    new ModuleFieldInfo("6cc899fd-ff00-4ad0-8377-76a6302fe8c9", "Nummer", FieldDataType.Text),
                    new ModuleFieldInfo("8f6d6d5f-cfad-48e9-9be0-598d6c6ba6be", "Bezeichnung", FieldDataType.Text, true),
                    new ModuleFieldInfo("dc41a96e-e0c7-41d8-8397-8b5109fe0e9e", "Kategorie", FieldDataType.Text),
                    new ModuleFieldInfo("0141cb10-93f8-4189-b0e9-a99d4603e429", "Kunde", Enums.Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"){ LookupFilter = RecordFilterHelper.GetCustomersFilter()},
                    new ModuleFieldInfo("9ce56813-480a-4f92-8356-97620f6fe207", "Kundenkontakt", Enums.Module.AddressContact, "302ea54b-9286-4972-bc89-9821fdd70a1f"){ LookupFilter = RecordFilterHelper.GetCustomerContactFilter()},
                    new ModuleFieldInfo("667a24bf-70e2-4d8d-8572-36ce6a78368d", "Vertreter", Enums.Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"),
                    new ModuleFieldInfo("add2c4be-e104-4082-9e49-80d7789b3fd0", "Kampagne", FieldDataType.Lookup)
                ),
                    
                new ModuleGroupInfo("Zustandsdaten",
                    new ModuleFieldInfo("242bbb34-c961-4634-9854-99f1fbbce98e", "Bearbeiter", Enums.Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9") { LookupFilter = RecordFilterHelper.GetEmployeeFilter() },
                    new ModuleFieldInfo("ac441c44-3894-41db-8d35-7b09aa9f441e", "Status", FieldDataType.Lookup),
                    new ModuleFieldInfo("ecf39c42-54e9-4701-a341-1cebdb66060f", "Abgeschlossen", FieldDataType.Boolean)
                ),

                new ModuleGroupInfo("Zeitpunkt, Dauer und Aufwand",
                    new ModuleFieldInfo("58f2ec18-530b-4b09-af72-fc09e9f1036c", "Beginn", FieldDataType.Date),
                    new ModuleFieldInfo("c48650dd-2405-4e89-bef1-bd05ccb3ee05", "Ende", FieldDataType.Date),
                    new ModuleFieldInfo("24ca7151-2f04-448e-b074-0aaab596cff0", "Dauer", FieldDataType.Time) { DisplayFormat = DisplayFormat.TimeSpanWithoutSeconds},
                    new ModuleFieldInfo("8586a910-5cae-48a2-98d8-8acc9c629667", "Aufwand", FieldDataType.Time) { DisplayFormat = DisplayFormat.TimeShort}
                ),
                
                new ModuleGroupInfo("Beschreibung",
                    "5bc8ff82-61f1-461a-b301-0a30946be2dd",
                    new ModuleFieldInfo("5bc8ff82-61f1-461a-b301-0a30946be2dd", "Beschreibung", FieldDataType.LongText) { Height = 150}
                ),
                
                new ModuleGroupInfo("Vertriebsdaten",
                    new ModuleFieldInfo("05bac83f-3f40-4f5e-b5d5-7ba5712d58f5", "Chancenbewertung", FieldDataType.Integer){ Unit = "%" },
                    new ModuleFieldInfo("619cfea9-bfbe-4873-bd25-fedc87012d60", "Erwarteter Abschluss", FieldDataType.Date),
                    new ModuleFieldInfo("d2510df8-2601-48c5-a60d-9eba0141edf3", "Erwarteter Umsatz", FieldDataType.Float){ Decimals = 2, Unit = "EUR"},
                    new ModuleFieldInfo("e910ca90-33e8-457e-8c5b-cb237f49a44a", "Erwarteter Roherlös", FieldDataType.Float){ Decimals = 2, Unit = "EUR"},
                    new ModuleFieldInfo("914f956b-2498-4559-82b7-149c6bb21146", "Erwarteter relativer Umsatz", FieldDataType.Float){ Decimals = 2, Unit = "EUR"},
                    new ModuleFieldInfo("628e32fc-828f-445f-8d99-f1204cb174eb", "Erwarteter relativer Roherlös", FieldDataType.Float){ Decimals = 2, Unit = "EUR"}
                )
            }
        };
    }
}
