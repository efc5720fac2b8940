/*
 * Declares the editor layout of one record type as a single shared tree: an object id and four
 * captioned groups of fields. Unlike the BaseInfo subclasses, the layout lives in a static
 * readonly field. It is therefore built once, when the type is first used, and every reader
 * receives the same instance.
 */
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// Being a static class, it cannot be instantiated or passed where a BaseInfo is expected.
    /// Callers reach the layout through the field directly.
    /// </summary>
    internal static class ContactNoteInfo
    {
        /// <summary>
        /// readonly stops the field from being reassigned, but the object and its arrays can still
        /// be changed, and any such change is seen by every reader.
        /// RecordFilterHelper.GetEmployeeFilter() for the Bearbeiter field runs only once, during
        /// this initialization. The "Beschreibung" group's FieldId repeats the id of its single
        /// LongText field.
        /// </summary>
        public static readonly ModuleInfo ModuleInfo = new ModuleInfo
        {
            ObjectId = "f09634a5-b8da-43e9-9461-268144a1c45c",
            ModuleGroupInfos = new ModuleGroupInfo[]
            {
                new ModuleGroupInfo
                {
                    // Groups here are built with Caption and Fields initializers instead of the
                    // constructor. Adresse and Adresskontakte are both IsRequired and CanRemove.
                    // The Status field references Module.ContactNotesStatus with a null second id,
                    // and Dauer uses DisplayFormat.TimeSpanWithoutSeconds.
                    Caption = "Hauptdaten",
                    Fields = new ModuleFieldInfo[]
                    {
                        new ModuleFieldInfo ("10e50fc2-d931-41e1-ad07-c07df8921b00", "Bezeichnung", FieldDataType.Text, true) { Size = 100 },
                        new ModuleFieldInfo ("ffb5476c-63c6-413f-a7b8-1f681018758a", "Kontaktart", FieldDataType.Lookup) { IsHidden = true },
                        new ModuleFieldInfo ("5dde627a-8aae-4e70-bb30-89c0b9efab36", "Kontaktgrund", FieldDataType.Lookup) { IsHidden = true },
                        new ModuleFieldInfo ("b043cb33-6c9f-4080-ac83-7acb10f46e82", "Projekt", FieldDataType.Lookup) { IsHidden = true },
                        new ModuleFieldInfo ("d2f5747c-9370-43b0-980e-ae444e330a9e", "Adresse", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9") { IsRequired = true, CanRemove = true },
                        new ModuleFieldInfo ("a00b357b-34c5-4358-b557-03367e96968a", "Adresskontakte", Module.AddressContact, "302ea54b-9286-4972-bc89-9821fdd70a1f") { IsRequired = true, CanRemove = true }
                    }
                },
                new ModuleGroupInfo
                {
                    Caption = "Zustandsdaten",
                    Fields = new ModuleFieldInfo[]
                    {
                        new ModuleFieldInfo ("3594121c-fdbf-4302-91dc-0124c358a7ee", "Bearbeiter", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9") { LookupFilter = RecordFilterHelper.GetEmployeeFilter() },
                        new ModuleFieldInfo ("6b22e8f0-6847-4e33-9df9-9e93bb1c21f3", "Status", Module.ContactNotesStatus, null) { CanRemove = true },
                    }
                },
                new ModuleGroupInfo
                {
                    Caption = "Zeitpunkt und Aufwand",
                    Fields = new ModuleFieldInfo[]
                    {
                        new ModuleFieldInfo ("2d656ba4-13a7-4251-80bd-9af5e3de28f4", "Beginn", FieldDataType.DateTime),
                        new ModuleFieldInfo ("206992e9-80bc-4457-9122-ca95646c096c", "Ende", FieldDataType.DateTime),
                        new ModuleFieldInfo ("7467002f-ede8-4c4a-90d1-4c8bd28fb81c", "Dauer", FieldDataType.Time)
                        {
                            DisplayFormat = DisplayFormat.TimeSpanWithoutSeconds
                        }
                    }
                },
                new ModuleGroupInfo
                {
                    Caption = "Beschreibung",
                    FieldId = "25554595-0a31-453a-8151-891618cbc4dd",
                    Fields = new ModuleFieldInfo[]
                    {
                        new ModuleFieldInfo ("25554595-0a31-453a-8151-891618cbc4dd", "Beschreibung", FieldDataType.LongText) { Height = 150 }
                    }
                }
            }
        };
    }
}
