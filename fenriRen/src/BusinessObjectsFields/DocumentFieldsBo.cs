/*
 * Holds a fixed, in-memory catalogue of field definitions that all belong to the one business
 * object whose Oid every entry shares. Each entry records a field's name, its own Oid, its data
 * type, its display format, English and German captions and units, and, for lookups, the Oid of
 * the business object it refers to. The static constructor fills the list once, before the first
 * access, so callers read the finished list without any setup call. The two selection-list fields
 * also carry their choices, each with a position, the value that is stored, and captions.
 */
using System;
using fenriRen.Enums;
using fenriRen.Models;
using Xamarin.Forms;
using System.Collections.Generic;

namespace fenriRen.BusinessObjectsFields
{
    /// <summary>
    /// Static holder class with no instance members: the only state is the shared list below, and
    /// the type's static constructor fills it before any code can read it.
    /// </summary>
    public static class DocumentFieldsBo
    {
        /// <summary>
        /// Shared list of every field definition for this business object, in the order written
        /// below. It is a plain public field and not a property, so every reader gets the same list
        /// instance that the static constructor built.
        /// </summary>
        public static List<BusinessObjectField> BusinessObjectFields;
        /// <summary>
        /// The runtime runs this static constructor once, before the first use of the class, so
        /// BusinessObjectFields is never null when read from outside. If any initializer here
        /// threw, the runtime would report a type initialization error and the class could not be
        /// used.
        /// </summary>
        static DocumentFieldsBo()
        {
			// Entries are written in alphabetical order of Name, from AddressId to StatusId, and
			// every one has the same BusinessObjectOid, which ties them to a single owning object.
			// A new field should use that same BusinessObjectOid. Keeping the alphabetical order
			// makes this long list easier to scan. Entries with DataType.Lookup fill
			// LinkedBusinessObjectOid. Every entry of any other type sets it to an empty string,
			// so an empty LinkedBusinessObjectOid marks a field that refers to nothing.
			BusinessObjectFields = new List<BusinessObjectField> 
			{
				new BusinessObjectField
				{
					// Lookup entry. LinkedBusinessObjectOid names the object whose records this
					// field points at. Several lookups can share one target: AddressId and
					// EmployeeInChargeId carry the same linked Oid, and so do CreatedByUserId and
					// LastModifiedByUserId. Unit strings are empty here and on every entry except
					// FileSize, which is the only entry with a unit ("Byte") and the only one that
					// uses DisplayFormat.FormattedNumber instead of Default.
					Name ="AddressId" ,
					Oid ="08a6572e-c2cb-4b77-9ad0-18ae06df1365",
					DataType = DataType.Lookup,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Address",
					CaptionGerman= "Adresse" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9",
				},
				new BusinessObjectField
				{
					Name ="AdoptFolderAccessPermission" ,
					Oid ="b740a294-2a97-4455-8dbb-44f21c5b8726",
					DataType = DataType.Boolean,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Adopt folder access permission",
					CaptionGerman= "Ordner-Zugriffsrecht übernehmen" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "",
				},
				new BusinessObjectField
				{
					Name ="AutomaticVersionControl" ,
					Oid ="783396ce-7f98-418d-bea7-80dbbb36aae6",
					DataType = DataType.Boolean,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Automatic version control",
					CaptionGerman= "Automatische Versionierung" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "",
				},
				new BusinessObjectField
				{
					Name ="CategoryId" ,
					Oid ="b09af7e2-ed57-4e81-af77-ea3f5bce552e",
					DataType = DataType.Lookup,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Category",
					CaptionGerman= "Kategorie" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "8649153b-63f5-47b0-b49f-e70cf0ef83c0",
				},
				new BusinessObjectField
				{
					Name ="CreatedByUserId" ,
					Oid ="9172697d-7f58-4731-9bd0-d2b090068d72",
					DataType = DataType.Lookup,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Created by user",
					CaptionGerman= "Ersteller" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95",
				},
				new BusinessObjectField
				{
					Name ="CreatedOn" ,
					Oid ="e03eb8e3-011c-4807-a959-712e4d5f15dc",
					DataType = DataType.DateTime,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Created on",
					CaptionGerman= "Erstellung" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "",
				},
				new BusinessObjectField
				{
					Name ="DocumentDate" ,
					Oid ="8ac2f1db-9d3a-491e-bfed-5b3fc2d918cb",
					DataType = DataType.Date,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Document date",
					CaptionGerman= "Dokumentdatum" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "",
				},
				new BusinessObjectField
				{
					Name ="DocumentDirection" ,
					Oid ="561d9ad8-9263-4803-92db-3dd53ab29421",
					DataType = DataType.SelectionList,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Document direction",
					CaptionGerman= "Dokumentrichtung" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "",
					SelectionListItems = new BusinessObjectFieldListItem[]
				{
					new BusinessObjectFieldListItem
					{
						// First choice of the DocumentDirection selection list. Position gives the
						// display order, and StoreValue is what a record holds for this choice.
						// Both are strings, not numbers, and Disabled is the string "False", not a
						// bool, so code that reads them must parse them. Here Position and
						// StoreValue match for each item: Incoming is "1"/"1", Outgoing "2"/"2"
						// and Internal "3"/"3". Color is "0" for all three items.
						Name        = "Incoming",
						Oid         = "575f923b-bb68-4d78-807a-8ed698f8a52b",
						Position    = "1",
						StoreValue  = "1",
						CaptionEnglish = "Incoming",
						CaptionGerman = "Eingehend",
						Color       = "0",
						Disabled    = "False",
					},new BusinessObjectFieldListItem
					{
						Name        = "Outgoing",
						Oid         = "8b40f54f-4fcb-4514-a418-4b92e77c18d0",
						Position    = "2",
						StoreValue  = "2",
						CaptionEnglish = "Outgoing",
						CaptionGerman = "Ausgehend",
						Color       = "0",
						Disabled    = "False",
					},new BusinessObjectFieldListItem
					{
						Name        = "Internal",
						Oid         = "38920de0-08d9-4363-8b6f-0d8da4bbf2ed",
						Position    = "3",
						StoreValue  = "3",
						CaptionEnglish = "Internal",
						CaptionGerman = "Intern",
						Color       = "0",
						Disabled    = "False",
					}
				},
				},
				new BusinessObjectField
				{
					Name ="DocumentType" ,
					Oid ="47ad3fe1-e25b-42a7-88f4-7290cc25f21c",
					DataType = DataType.SelectionList,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Document type",
					CaptionGerman= "Dokumenttyp" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "",
					SelectionListItems = new BusinessObjectFieldListItem[]
				{
					new BusinessObjectFieldListItem
					{
						// DocumentType uses the same scheme, and its StoreValue numbers start
						// again at "1". The stored value "2" means Outgoing under
						// DocumentDirection but Backup under DocumentType. A stored value
						// therefore only identifies a choice together with the field it belongs
						// to. Each item's Oid, by contrast, is distinct across both lists.
						Name        = "RegularDocument",
						Oid         = "0d7c70af-d0b1-4195-babd-c05bfbc26eeb",
						Position    = "1",
						StoreValue  = "1",
						CaptionEnglish = "Regular document",
						CaptionGerman = "Reguläres Dokument",
						Color       = "0",
						Disabled    = "False",
					},new BusinessObjectFieldListItem
					{
						Name        = "Backup",
						Oid         = "999c43b6-cf72-4a6c-b560-aa74b5155e26",
						Position    = "2",
						StoreValue  = "2",
						CaptionEnglish = "Backup",
						CaptionGerman = "Sicherung",
						Color       = "0",
						Disabled    = "False",
					},new BusinessObjectFieldListItem
					{
						Name        = "Link",
						Oid         = "e218baf2-94a4-4c00-b40f-f51328dcbbb7",
						Position    = "3",
						StoreValue  = "3",
						CaptionEnglish = "Link",
						CaptionGerman = "Verknüpfung",
						Color       = "0",
						Disabled    = "False",
					}
				},
				},
				new BusinessObjectField
				{
					Name ="EmployeeInChargeId" ,
					Oid ="03d7490f-7e59-4315-b908-eed9d7370fec",
					DataType = DataType.Lookup,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Employee in charge",
					CaptionGerman= "Bearbeiter" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9",
				},
				new BusinessObjectField
				{
					Name ="FileExtension" ,
					Oid ="e1a08d64-2b7b-4144-bf14-1eab49e0ce3a",
					DataType = DataType.Text,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "File extension",
					CaptionGerman= "Dateiendung" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "",
				},
				new BusinessObjectField
				{
					Name ="FileName" ,
					Oid ="01d62e6c-55b3-4f69-898a-4e73cd4cb994",
					DataType = DataType.Text,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "File name",
					CaptionGerman= "Dateiname" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "",
				},
				new BusinessObjectField
				{
					Name ="FileSize" ,
					Oid ="661b7c2d-d7c6-4bee-b362-58d34db154ba",
					DataType = DataType.Integer,
					DisplayFormat = DisplayFormat.FormattedNumber,
					CaptionEnglish = "File size",
					CaptionGerman= "Dateigröße" ,
					UnitEnglish= "Byte",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "",
				},
				new BusinessObjectField
				{
					Name ="FolderId" ,
					Oid ="b181816e-2cbe-4195-9b30-bea0d04d707a",
					DataType = DataType.Lookup,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Folder",
					CaptionGerman= "Ordner" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "a38d29c5-15f9-4063-b02f-7dc4a118fe93",
				},
				new BusinessObjectField
				{
					Name ="LastModifiedByUserId" ,
					Oid ="203ec704-e503-4228-8766-c84359578410",
					DataType = DataType.Lookup,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Last modified by user",
					CaptionGerman= "Letzter Bearbeiter" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95",
				},
				new BusinessObjectField
				{
					Name ="LastModifiedOn" ,
					Oid ="eaf14bc0-8c2b-4fc3-ace8-566220b12b77",
					DataType = DataType.DateTime,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Last modified on",
					CaptionGerman= "Letzte Änderung" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "",
				},
				new BusinessObjectField
				{
					Name ="MajorVersion" ,
					Oid ="e13dc8c3-fd7c-40c9-b2a8-b9a30d851533",
					DataType = DataType.Integer,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Major version",
					CaptionGerman= "Hauptversion" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "",
				},
				new BusinessObjectField
				{
					Name ="MinorVersion" ,
					Oid ="b4f27e88-c97e-4fba-9354-3a4d2d26a57c",
					DataType = DataType.Integer,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Minor version",
					CaptionGerman= "Unterversion" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "",
				},
				new BusinessObjectField
				{
					Name ="Name" ,
					Oid ="2fcac857-6747-498c-8fdc-367b7f8f4839",
					DataType = DataType.Text,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Name",
					CaptionGerman= "Bezeichnung" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "",
				},
				new BusinessObjectField
				{
					Name ="Notes" ,
					Oid ="15f889a4-1d20-4753-8b95-900c4ecce3e4",
					DataType = DataType.RichText,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Notes",
					CaptionGerman= "Notizen" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "",
				},
				new BusinessObjectField
				{
					Name ="Number" ,
					Oid ="cb355399-c053-4d3e-83d0-fe81f4b3aa78",
					DataType = DataType.NumberCode,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Number",
					CaptionGerman= "Nummer" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "",
				},
				new BusinessObjectField
				{
					Name ="OriginalFiled" ,
					Oid ="48093e2e-b2c8-4363-9ea8-5a0688fe395a",
					DataType = DataType.Boolean,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Original filed",
					CaptionGerman= "Original abgelegt" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "",
				},
				new BusinessObjectField
				{
					Name ="ProjectId" ,
					Oid ="ef101b68-247b-4a22-a274-fa640291dcd4",
					DataType = DataType.Lookup,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Project",
					CaptionGerman= "Projekt" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "893b6e28-cb59-47be-8f68-0a22b65d3d95",
				},
				new BusinessObjectField
				{
					Name ="Released" ,
					Oid ="dbaca9b2-08e9-4995-82f9-4604d0cab600",
					DataType = DataType.Boolean,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Released",
					CaptionGerman= "Freigegeben" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "",
				},
				new BusinessObjectField
				{
					Name ="StatusId" ,
					Oid ="4fe8a6bf-685a-4e6c-a140-d327a8d04a48",
					DataType = DataType.Lookup,
					DisplayFormat = DisplayFormat.Default,
					CaptionEnglish = "Status",
					CaptionGerman= "" ,
					UnitEnglish= "",
					UnitGerman= "",
					BusinessObjectOid   = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f",
					LinkedBusinessObjectOid = "af22cf94-4fdd-4ead-9615-09f78dc443a4",
				},
			};
        }
    }
}
