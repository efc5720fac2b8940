/*
 * Defines the editor layout for a ticket timer record as one static ModuleInfo with two groups. It
 * links its Ticket lookup to TicketInfo's ObjectId through LinkedBusinessObjectOid.
 */
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    static class TicketTimerInfo
    {
        /// <summary>
        /// This shared instance is built once on first use of the class and then read by every
        /// caller.
        /// </summary>
        public static readonly ModuleInfo ModuleInfo = new ModuleInfo
        {
            ObjectId = "e858ddfa-8b54-4b4b-82c5-bd0a475edb89",
            ModuleGroupInfos = new[]
            {
                new ModuleGroupInfo
                {
                    // These lookups use FieldDataType.Lookup and set LookupModule through the
                    // initializer instead of passing a Module to the constructor. Startzeit is
                    // Locked and has CanRemove set to false.
                    Caption = "Hauptdaten",
                    Fields = new []
                    {
                        new ModuleFieldInfo("6e9e595a-e545-413c-b1cf-c05b36076845", "Benutzer", FieldDataType.Lookup, true){LookupModule = Module.User},
                        new ModuleFieldInfo("a837a1a3-b1b6-458a-bc9e-5c8c4be7c440","Ticket", FieldDataType.Lookup, false){LookupModule = Module.Ticket, LinkedBusinessObjectOid = "e6f0428d-dcf4-4c96-b346-463909158711"},
                        new ModuleFieldInfo("dd404358-54f5-49e2-8381-31628743b1d7","Startzeit", FieldDataType.DateTime, false){CanRemove = false, Locked = true}
                       }
                },
                new ModuleGroupInfo
                {
                    Caption = "Beschreibung",
                    FieldId = "19d823cf-2ef4-48a6-b35a-a9ca6709b09e",
                    Fields = new []
                    {
                    new ModuleFieldInfo("19d823cf-2ef4-48a6-b35a-a9ca6709b09e", "Beschreibung", FieldDataType.LongText, false){ Height = 350 }
                    }
                }
            }
        };
    }
}
