/*
 * Holds a fixed catalogue of 33 field definitions that all carry the same BusinessObjectOid, so
 * together they describe the fields of one business object. Each entry pairs a Name and its own
 * Oid with a DataType, a display format, and English and German captions and units. Lookup entries
 * also set a LinkedBusinessObjectOid that names another object. The three SelectionList entries
 * carry their allowed values as BusinessObjectFieldListItem arrays. Nothing here computes
 * anything: the list is built once by the static field initializer and exposed through a single
 * public static field.
 */
using fenriRen.Enums;
using fenriRen.Models;
using System;
using System.Collections.Generic;
namespace fenriRen.BusinessObjectsFields
{
    /// <summary>
    /// Static class with no methods whose only member is the list below, so it cannot be
    /// instantiated and serves purely as a named holder for this metadata.
    /// </summary>
    public static class AdressContactFieldsBo
    {
        /// <summary>
        /// The field is public and static but not readonly, so one List instance is shared by every
        /// caller. Both the reference and the list's contents can be replaced or changed at run
        /// time, and any change is seen by all readers. The initializer runs before the class is
        /// first used. Entries are ordered alphabetically by Name rather than grouped by DataType.
        /// The ten Time entries give a from and a to time for each weekday from Monday to Friday.
        /// </summary>
        public static List<BusinessObjectField> BusinessObjectFields = new List<BusinessObjectField>()
        {
            new BusinessObjectField()
            {
                // Every entry sets the same ten properties in the same order, and the selection
                // lists add SelectionListItems. The eight Lookup entries set
                // LinkedBusinessObjectOid to another object's Oid, and every other entry leaves it
                // empty. CreatedByUserId and LastModifiedByUserId link to the same Oid. All 33
                // entries use DisplayFormat.Default and empty English and German units. Oids are
                // literal strings, so a new field needs its own fresh Oid.
                Name = "AddressId", 
                Oid = "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3", 
                DataType = DataType.Lookup, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Address", 
                CaptionGerman = "Adresse", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", 
            }, 
            new BusinessObjectField()
            {
                Name = "AddressIsCustomer", 
                Oid = "e7b192a9-6bfb-4e1a-9c39-e1650aae9b24", 
                DataType = DataType.Boolean, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Address is customer", 
                CaptionGerman = "Adresse ist Kunde", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "AddressIsProspect", 
                Oid = "9153115c-70c8-4f7f-8787-91bfbc077f93", 
                DataType = DataType.Boolean, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Address is prospect", 
                CaptionGerman = "Adresse ist Interessent", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "AddressIsRepresentative", 
                Oid = "0014b8ef-a4f8-481c-b518-2e44ee652b13", 
                DataType = DataType.Boolean, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Address is representative", 
                CaptionGerman = "Adresse ist Vertreter", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "AddressIsSupplier", 
                Oid = "07aa3fdc-2de9-48f9-8caa-cdd9e3491400", 
                DataType = DataType.Boolean, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Address is supplier", 
                CaptionGerman = "Adresse ist Lieferant", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "AddressLocationId", 
                Oid = "663ebc55-51f8-4cd1-a038-279009bdc64f", 
                DataType = DataType.Lookup, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Address location", 
                CaptionGerman = "Anschrift", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "632e4bf0-7781-4d92-a9d2-fbb3c8715d0f", 
            }, 
            new BusinessObjectField()
            {
                Name = "AddressType", 
                Oid = "7cca0bfc-21e3-4efd-848c-f9933e88ec36", 
                DataType = DataType.SelectionList, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Address type", 
                CaptionGerman = "Adresstyp", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem()
                    {
                        // The AddressType items are listed out of Position order (3, 102, 5, 1),
                        // so anything that needs them in Position sequence has to sort them.
                        // Position and StoreValue are separate values. For the first three items
                        // they match, but BusinessPartner has Position 1 and StoreValue 6, so the
                        // two cannot be used interchangeably. All values here are strings,
                        // including the numeric-looking Position and StoreValue and the Color "0"
                        // and Disabled "False" that every item in this file shares.
                        Name = "Employee", 
                        Oid = "e50fd1fc-5d9a-495d-85af-9cf206f8aad8", 
                        Position = "3", 
                        StoreValue = "3", 
                        CaptionEnglish = "Employee", 
                        CaptionGerman = "Mitarbeiter", 
                        Color = "0", 
                        Disabled = "False", 
                    }, 
                    new BusinessObjectFieldListItem()
                    {
                        Name = "TafelCustomer", 
                        Oid = "9dfe78a3-6dbe-44b9-b4f4-313d46fb767c", 
                        Position = "102", 
                        StoreValue = "102", 
                        CaptionEnglish = "Tafel customer", 
                        CaptionGerman = "Tafel-Kunde", 
                        Color = "0", 
                        Disabled = "False", 
                    }, 
                    new BusinessObjectFieldListItem()
                    {
                        Name = "Applicant", 
                        Oid = "2f7c9cec-63d7-4a59-8af6-010461c94d31", 
                        Position = "5", 
                        StoreValue = "5", 
                        CaptionEnglish = "Applicant", 
                        CaptionGerman = "Bewerber", 
                        Color = "0", 
                        Disabled = "False", 
                    }, 
                    new BusinessObjectFieldListItem()
                    {
                        Name = "BusinessPartner", 
                        Oid = "bd4d4610-9b78-480c-8c3d-9f49e8d454ee", 
                        Position = "1", 
                        StoreValue = "6", 
                        CaptionEnglish = "Business partner", 
                        CaptionGerman = "Geschäftspartner", 
                        Color = "0", 
                        Disabled = "False", 
                    }, 
                }, 
            }, 
            new BusinessObjectField()
            {
                Name = "CategoryId", 
                Oid = "4de97e8e-227a-49b8-b70a-2008b7f6f8aa", 
                DataType = DataType.Lookup, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Category", 
                CaptionGerman = "Kategorie", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "302cd6f0-473d-46df-9fd4-d75293b0d717", 
            }, 
            new BusinessObjectField()
            {
                Name = "CompanyLastName", 
                Oid = "db415c5b-e9d9-4e00-bd40-a01b4c98fef7", 
                DataType = DataType.Text, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Company/Last name", 
                CaptionGerman = "Firma/Nachname", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "ContactForm", 
                Oid = "e60c89be-c91c-4887-a4b6-7df1df0567e3", 
                DataType = DataType.SelectionList, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Contact form", 
                CaptionGerman = "Kontaktform", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem()
                    {
                        // ContactForm offers two items, Firm and Person, with Position equal to
                        // StoreValue (1 and 2). The captions of CompanyLastName,
                        // NameAdditionFirstName and FoundingDateBirthDate each name both a company
                        // reading and a person reading, matching these two choices.
                        Name = "Firm", 
                        Oid = "bacc2422-3658-4aac-9d07-3411f61b44b5", 
                        Position = "1", 
                        StoreValue = "1", 
                        CaptionEnglish = "Firm", 
                        CaptionGerman = "Firma", 
                        Color = "0", 
                        Disabled = "False", 
                    }, 
                    new BusinessObjectFieldListItem()
                    {
                        Name = "Person", 
                        Oid = "3f4360ab-c42b-4d39-b684-cd04090b436e", 
                        Position = "2", 
                        StoreValue = "2", 
                        CaptionEnglish = "Person", 
                        CaptionGerman = "Person", 
                        Color = "0", 
                        Disabled = "False", 
                    }, 
                }, 
            }, 
            new BusinessObjectField()
            {
                Name = "ContactType", 
                Oid = "9df2cdcc-bac4-4072-9adb-fbcd749c9cbc", 
                DataType = DataType.SelectionList, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Contact type", 
                CaptionGerman = "Kontakttyp", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
                SelectionListItems = new BusinessObjectFieldListItem[]
                {
                    new BusinessObjectFieldListItem()
                    {
                        // ContactType has three items in ascending Position order, again with
                        // Position equal to StoreValue (1, 2, 3). These store values overlap with
                        // other lists. The value 3 is also AddressType's Employee, and 1 and 2 are
                        // also ContactForm's Firm and Person. A stored number therefore identifies
                        // an item only together with the field it belongs to.
                        Name = "MainLocation", 
                        Oid = "e55efa92-1e7f-4964-9db6-41404d3335a2", 
                        Position = "1", 
                        StoreValue = "1", 
                        CaptionEnglish = "Main location", 
                        CaptionGerman = "Hauptanschrift", 
                        Color = "0", 
                        Disabled = "False", 
                    }, 
                    new BusinessObjectFieldListItem()
                    {
                        Name = "AdditionalLocation", 
                        Oid = "4c2cae92-5f88-4b86-ae4c-a6d9f94e9129", 
                        Position = "2", 
                        StoreValue = "2", 
                        CaptionEnglish = "Additional location", 
                        CaptionGerman = "Zusatzanschrift", 
                        Color = "0", 
                        Disabled = "False", 
                    }, 
                    new BusinessObjectFieldListItem()
                    {
                        Name = "ContactPerson", 
                        Oid = "4282cb6f-3432-4275-bcd4-2083346325ec", 
                        Position = "3", 
                        StoreValue = "3", 
                        CaptionEnglish = "Contact person", 
                        CaptionGerman = "Ansprechpartner", 
                        Color = "0", 
                        Disabled = "False", 
                    }, 
                }, 
            }, 
            new BusinessObjectField()
            {
                Name = "CreatedByUserId", 
                Oid = "f62beae9-6566-4d78-aac9-3d0fa0a3471f", 
                DataType = DataType.Lookup, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Created by user", 
                CaptionGerman = "Ersteller", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95", 
            }, 
            new BusinessObjectField()
            {
                Name = "CreatedOn", 
                Oid = "0e1ec80f-a059-4747-aaa3-f6f2fe85f560", 
                DataType = DataType.DateTime, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Created on", 
                CaptionGerman = "Erstellung", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "DepartmentId", 
                Oid = "e5eb4cdd-0834-4269-9ee9-1869834242c5", 
                DataType = DataType.Lookup, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Department", 
                CaptionGerman = "Abteilung", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "2009760c-f31f-456a-8340-0ef540c75bef", 
            }, 
            new BusinessObjectField()
            {
                Name = "FoundingDateBirthDate", 
                Oid = "89132f24-b8c1-45ec-9117-5b7c7dc1a060", 
                DataType = DataType.Date, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Founding date/Birth date", 
                CaptionGerman = "Gründungsdatum/Geburtsdatum", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "LastModifiedByUserId", 
                Oid = "1f43c0b4-7600-4ab8-a2a7-1ecba509179b", 
                DataType = DataType.Lookup, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Last modified by user", 
                CaptionGerman = "Letzter Bearbeiter", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "a6977267-27c7-4970-af9a-20410d618c95", 
            }, 
            new BusinessObjectField()
            {
                Name = "LastModifiedOn", 
                Oid = "6e8af75a-5bb5-44d4-b666-06bac134a455", 
                DataType = DataType.DateTime, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Last modified on", 
                CaptionGerman = "Letzte Änderung", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "Name", 
                Oid = "390e7cd0-3976-4017-acc6-48998c249ca9", 
                DataType = DataType.Text, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Name", 
                CaptionGerman = "Bezeichnung", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "NameAdditionFirstName", 
                Oid = "ac0180fe-feae-4ce6-9745-8b08e3acc063", 
                DataType = DataType.Text, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Name addition/First name", 
                CaptionGerman = "Namenszusatz/Vorname", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "Notes", 
                Oid = "dfe0614c-9c89-415e-814e-d0323cd7df85", 
                DataType = DataType.RichText, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Notes", 
                CaptionGerman = "Notizen", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "PositionId", 
                Oid = "70619163-d3c5-42aa-ae42-c9b1f7a5a2cc", 
                DataType = DataType.Lookup, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Position", 
                CaptionGerman = "", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "90580ce9-82ad-4e19-9627-5262c127efb0", 
            }, 
            new BusinessObjectField()
            {
                Name = "ReachabilityFridayFrom", 
                Oid = "faadd273-0655-4c46-bf22-4433da0afaa1", 
                DataType = DataType.Time, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Reachability friday from", 
                CaptionGerman = "Erreichbarkeit freitags von", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "ReachabilityFridayTo", 
                Oid = "54326966-8a10-4d10-b58d-66616bd310a0", 
                DataType = DataType.Time, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Reachability friday to", 
                CaptionGerman = "Erreichbarkeit freitags bis", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "ReachabilityMondayFrom", 
                Oid = "699c43c0-ad14-4667-a1cd-78494a232e89", 
                DataType = DataType.Time, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Reachability monday from", 
                CaptionGerman = "Erreichbarkeit montags von", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "ReachabilityMondayTo", 
                Oid = "1a6da935-7199-4935-9317-f6414c50c3fb", 
                DataType = DataType.Time, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Reachability monday bis", 
                CaptionGerman = "Erreichbarkeit montags bis", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "ReachabilityThursdayFrom", 
                Oid = "31921f3f-c562-4597-88f9-05e0a2461e24", 
                DataType = DataType.Time, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Reachability thursday from", 
                CaptionGerman = "Erreichbarkeit donnerstags von", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "ReachabilityThursdayTo", 
                Oid = "1ee656ff-bb63-4bc4-916d-c9ab9a567d53", 
                DataType = DataType.Time, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Reachability thursday to", 
                CaptionGerman = "Erreichbarkeit donnerstags bis", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "ReachabilityTuesdayFrom", 
                Oid = "2b960da2-ce4d-4656-b85a-f124761455d2", 
                DataType = DataType.Time, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Reachability tuesday from", 
                CaptionGerman = "Erreichbarkeit dienstags von", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "ReachabilityTuesdayTo", 
                Oid = "29f2cf8d-b98f-4356-b4e4-fb34f7bc8230", 
                DataType = DataType.Time, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Reachability tuesday to", 
                CaptionGerman = "Erreichbarkeit dienstags bis", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "ReachabilityWednesdayFrom", 
                Oid = "5d1a93ba-1685-4d2e-9e9e-cb063f58bad3", 
                DataType = DataType.Time, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Reachability wednesday from", 
                CaptionGerman = "Erreichbarkeit mittwochs von", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "ReachabilityWednesdayTo", 
                Oid = "b2004d3d-a7fe-42c4-a8dc-f4dd0da47473", 
                DataType = DataType.Time, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Reachability wednesday to", 
                CaptionGerman = "Erreichbarkeit mittwochs bis", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
            new BusinessObjectField()
            {
                Name = "SalutationId", 
                Oid = "40b32cd5-40ce-46e2-97ff-293cf3a8acb5", 
                DataType = DataType.Lookup, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Salutation", 
                CaptionGerman = "Anrede", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "57b26c30-ff31-443d-8565-53914f19ae79", 
            }, 
            new BusinessObjectField()
            {
                Name = "WebAccess", 
                Oid = "97e09567-c646-4724-b559-0c251d1180b5", 
                DataType = DataType.Boolean, 
                DisplayFormat = DisplayFormat.Default, 
                CaptionEnglish = "Web access", 
                CaptionGerman = "Webzugang", 
                UnitEnglish = "", 
                UnitGerman = "", 
                BusinessObjectOid = "302ea54b-9286-4972-bc89-9821fdd70a1f", 
                LinkedBusinessObjectOid = "", 
            }, 
        }; 
    } 
} 
