/*
 * Builds the editor description for a time-tracking entry. The ModuleInfo property sets a fixed
 * object id and an ordered array of named field groups. Each field carries a fixed id string, a
 * label, and either a data type or a referenced module, plus optional settings such as unit,
 * decimals, date or time display format, locking and hiding. Nothing is stored between calls, so
 * each read of the property yields the complete description as one new value.
 */
using fenriRen.Enums;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// Derives from BaseInfo and supplies only the ModuleInfo override, with no fields of its own.
    /// </summary>
    class TimeTrackingEntryInfo : BaseInfo
    {
        public override ModuleInfo ModuleInfo
        {
            // A fresh ModuleInfo is built on every read. Changes a caller makes to the returned
            // object therefore never carry into the next read, but each read rebuilds all groups
            // and fields.
            get
            {
                var info = new ModuleInfo();
                // The id is a literal, so every build returns the same object id alongside the
                // groups below.
                info.ObjectId = "c33e3275-a2f8-4393-a13a-488d71dcbc20";

                // Groups and the fields within them keep the order written here. Kategorie,
                // Mitarbeiter and Projekt pass a Module value and a second id string in place of a
                // FieldDataType. Schema, Beginn, Ende and Jahr stay in their groups with IsHidden
                // set. Locked is set on Mitarbeiter, Stunden, Zeitkontostunden, Mitarbeiter-Lohn
                // and Mitarbeiter-Kosten. The Beschreibung group also receives its only field's id
                // as an extra argument, and that field uses a constructor taking 300 instead of a
                // data type.
                info.ModuleGroupInfos = new ModuleGroupInfo[]
                {
                    new ModuleGroupInfo("Hauptdaten",
                        new ModuleFieldInfo("4b8d2efe-8112-413d-b8e9-0868d7f1f454", "Bezeichnung", FieldDataType.Text, true),
                        new ModuleFieldInfo("9d8e72c4-51f1-4b80-b8a6-37afba791fa3", "Kategorie", Module.TimeTrackingCategory, "cbf104d5-a429-4291-8fec-7094cc298fa0"),
                        new ModuleFieldInfo("cd7399f3-d288-46a4-ba8b-e2211f8419c4", "Mitarbeiter", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9") { Locked = true },
                        new ModuleFieldInfo("4c25a7c1-33df-4455-a881-e513336e3a4f", "Projekt", Module.Project, "4c7b25d1-c362-4719-a91b-9282db9a3c85"),
                        new ModuleFieldInfo("fcce89a8-cdef-4933-a09d-3282fc0894ed", "Schema", FieldDataType.Text, false) { IsHidden = true }
                        ),

                    new ModuleGroupInfo("Zeitpunkt und Dauer",
                        new ModuleFieldInfo("b6287ea9-a343-41d7-ad4f-c57f952d4acc", "Datum", FieldDataType.Date, false) { DisplayFormat = DisplayFormat.DateShort},
                        new ModuleFieldInfo("4d24d5c3-0052-4cbc-8754-71d84bab8560", "Beginnzeit", FieldDataType.Time, false){ DisplayFormat = DisplayFormat.TimeShort},
                        new ModuleFieldInfo("0ee39b32-3c53-4869-852a-67db281835d4", "Endzeit", FieldDataType.Time, false){ DisplayFormat = DisplayFormat.TimeShort},
                        new ModuleFieldInfo("547c4e2a-3e71-4e4b-8b62-48dbe0a07d5c", "Pause", FieldDataType.Integer, false) { Unit = "min" },
                        new ModuleFieldInfo("7bc7ec05-be1d-48e7-807b-da9f86eb11e3", "Stunden", FieldDataType.Float, false) { Decimals = 2, Unit = "h", Locked = true },
                        new ModuleFieldInfo("55843ced-874f-4f90-b027-12bfe3d058e3", "Beginn", FieldDataType.DateTime, false) { IsHidden = true },
                        new ModuleFieldInfo("827198e3-cfe0-4ca0-8977-736356f0e961", "Ende", FieldDataType.DateTime, false) { IsHidden = true },
                        new ModuleFieldInfo("5fd9b5b6-3416-4dfd-84e6-12aff681ee2d", "Jahr", FieldDataType.Integer, false) { IsHidden = true }
                        ),

                    new ModuleGroupInfo("Status",
                        new ModuleFieldInfo("4d4f5c65-ba3d-4b56-8b98-3562f17ed4bc", "Status", FieldDataType.SelectionList, false) {SelectionListModule = SelectionListModule.TimeTrackingStatus }),

                    new ModuleGroupInfo("Zeitkonto",
                        new ModuleFieldInfo("f01c169e-62d7-49c0-be78-51a42454d8de", "Anerkannte Stunden (Ist)", FieldDataType.Float, false) { Decimals = 2, Unit = "h" },
                        new ModuleFieldInfo("8d30a59d-3aca-4cb1-81cc-13311f92666e", "Vorgesehene Stunden (Soll)", FieldDataType.Float, false) { Decimals = 2, Unit = "h" },
                        new ModuleFieldInfo("c1068d19-8351-4cd1-976c-5bed86f0403f", "Zeitkontostunden", FieldDataType.Float, false) { Decimals = 2, Unit = "h", Locked = true }
                        ),


                    new ModuleGroupInfo("Beschreibung",
                        "b260148d-5075-424a-a843-ce496f055645",
                        new ModuleFieldInfo("b260148d-5075-424a-a843-ce496f055645", "Beschreibung", 300)),

                    new ModuleGroupInfo("Auslöse",
                        new ModuleFieldInfo("e8a89405-f7dc-4bb4-9020-7bd2c327aabd", "Auslöse", FieldDataType.Float, false) { Unit = "EUR", Decimals = 2 }
                        ),


                    new ModuleGroupInfo("Kosten",
                        new ModuleFieldInfo("41315c21-9c6d-462f-98c7-422c272d8ed1", "Mitarbeiter-Stundenlohn", FieldDataType.Float, false) { Unit = "EUR", Decimals = 2 },
                        new ModuleFieldInfo("5ac912f3-e52d-42f1-b66b-e16c0407d01d", "Mitarbeiter-Stundensatz (kalk.)", FieldDataType.Float, false) { Unit = "EUR", Decimals = 2 },
                        new ModuleFieldInfo("d8b65b52-43cd-499f-beeb-43c8e84c66bf", "Angesetzte Stunden", FieldDataType.Float, false) { Unit = "h", Decimals = 2 },
                        new ModuleFieldInfo("296182ad-a2c9-402b-a01b-1df67a1240a3", "Mitarbeiter-Lohn", FieldDataType.Float, false) { Unit = "EUR", Decimals = 2, Locked = true },
                        new ModuleFieldInfo("4802e196-41a4-49e3-ae60-d7256b3982b4", "Mitarbeiter-Kosten", FieldDataType.Float, false) { Unit = "EUR", Decimals = 2, Locked = true }
                        )
                };

                // The caller gets the only reference to the newly built description.
                return info;
            }
        }
    }
}
