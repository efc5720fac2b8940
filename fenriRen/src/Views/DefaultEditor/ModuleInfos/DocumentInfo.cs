/*
 * Describes the document editor as a ModuleInfo with four ordered groups of GUID-identified
 * fields. It is built the same way as the other module descriptions here. Projekt and Adresse link
 * to other modules by their ObjectIds. Vorgänger links back to this module through its own
 * ObjectId, which is the same id the contract description uses for its Dokument link.
 */
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.ModuleModels;

namespace fenriRen.Views.DefaultEditor.ModuleInfos
{
    /// <summary>
    /// Dokumenttyp is the only field here constructed with the boolean argument true. Bearbeiter is
    /// the only link in this class that carries a LookupFilter.
    /// </summary>
    internal class DocumentInfo : BaseInfo
    {
        /// <summary>
        /// The =&gt; getter rebuilds the whole description on each read, so
        /// RecordFilterHelper.GetEmployeeFilter runs again every time ModuleInfo is accessed. Each
        /// result holds whatever that call returns at that moment. C# allows the trailing commas
        /// after the last field in Hauptdaten and Dokumentinfo, and they add no empty entry to the
        /// arrays.
        /// </summary>
        public override ModuleInfo ModuleInfo => new ModuleInfo()
        {
            ObjectId = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
            ModuleGroupInfos = new ModuleGroupInfo[]
            {
                new ModuleGroupInfo("Hauptdaten", new ModuleFieldInfo[]
                {
                    new ModuleFieldInfo("47ad3fe1-e25b-42a7-88f4-7290cc25f21c", "Dokumenttyp", FieldDataType.SelectionList, true),
                    new ModuleFieldInfo("cb355399-c053-4d3e-83d0-fe81f4b3aa78", "Nummer", FieldDataType.Text, false),
                    new ModuleFieldInfo("2fcac857-6747-498c-8fdc-367b7f8f4839", "Bezeichnung", FieldDataType.Text, false),
                    new ModuleFieldInfo("b09af7e2-ed57-4e81-af77-ea3f5bce552e", "Kategorie", FieldDataType.Lookup, false),
                    new ModuleFieldInfo("ef101b68-247b-4a22-a274-fa640291dcd4", "Projekt", Module.Project, "893b6e28-cb59-47be-8f68-0a22b65d3d95"),
                    new ModuleFieldInfo("08a6572e-c2cb-4b77-9ad0-18ae06df1365", "Adresse", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"),
                    new ModuleFieldInfo("b181816e-2cbe-4195-9b30-bea0d04d707a", "Ordner", FieldDataType.Lookup, false),
                    new ModuleFieldInfo("b740a294-2a97-4455-8dbb-44f21c5b8726", "Ordner-Zugriffsrecht übernehmen", FieldDataType.Boolean, false),
                }),
                new ModuleGroupInfo("Zustandsdaten", new ModuleFieldInfo[]
                {
                    new ModuleFieldInfo("03d7490f-7e59-4315-b908-eed9d7370fec", "Bearbeiter", Module.Address, "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9") { LookupFilter = RecordFilterHelper.GetEmployeeFilter() },
                    new ModuleFieldInfo("4fe8a6bf-685a-4e6c-a140-d327a8d04a48", "Status", FieldDataType.Lookup, false),
                    new ModuleFieldInfo("dbaca9b2-08e9-4995-82f9-4604d0cab600", "Freigegeben", FieldDataType.Boolean, false),
                    new ModuleFieldInfo("a9065306-d776-442e-8360-cd12c9fe09f4", "Textextraktions-Status", FieldDataType.SelectionList, false)
                }),
                new ModuleGroupInfo("Versionierung", new ModuleFieldInfo[]
                {
                    new ModuleFieldInfo("e13dc8c3-fd7c-40c9-b2a8-b9a30d851533", "Hauptversion", FieldDataType.Integer, false),
                    new ModuleFieldInfo("b4f27e88-c97e-4fba-9354-3a4d2d26a57c", "Unterversion", FieldDataType.Integer, false),
                    new ModuleFieldInfo("783396ce-7f98-418d-bea7-80dbbb36aae6", "Automatische Versionierung", FieldDataType.Boolean, false),
                    new ModuleFieldInfo("86988b3f-438d-47cf-9afd-11bb275bb1ab", "Vorgänger", Module.Document, "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f")
                }),
                new ModuleGroupInfo("Dokumentinfo", new ModuleFieldInfo[]
                {
                    new ModuleFieldInfo("561d9ad8-9263-4803-92db-3dd53ab29421", "Dokumentrichtung", FieldDataType.SelectionList, false),
                    new ModuleFieldInfo("8ac2f1db-9d3a-491e-bfed-5b3fc2d918cb", "Dokumentdatum", FieldDataType.Date, false),
                    new ModuleFieldInfo("37e81d38-7d2a-4f02-9ef6-a6334baf60f2", "Stichwörter", FieldDataType.Lookup, false),
                    new ModuleFieldInfo("48093e2e-b2c8-4363-9ea8-5a0688fe395a", "Original abgelegt", FieldDataType.Boolean, false),
                })
            }
        };
    }
}
