/*
 * Maps one address record, given as a list of XML elements, onto an Address object for the simple
 * editor. The base class receives the object id and the field ids to request through the two
 * overridden properties, and hands each loaded record to ConvertRecordToItem. That method reads
 * values by field id with GetRecordValue. It uses the generic overload for flags, distance,
 * journey time and dates, and keeps the rest as strings. Several coded values are also turned into
 * display names through AddressBo before the item is returned.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.BusinessObjects;
using fenriRen.Models;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    /// <summary>
    /// Supplies the address-specific ids and record mapping, while loading and the GetRecordValue
    /// helper come from BaseRecordModel&lt;Address&gt;.
    /// </summary>
    public class AddressEditorModel : BaseRecordModel<Address>
    {
        /// <summary>
        /// Id of the object whose records the base class loads for this editor.
        /// </summary>
        protected override string ObjectId => "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9";


        /// <summary>
        /// Field ids requested for each record. An id made of two ids joined by a dot is kept as
        /// one string and read back in ConvertRecordToItem with exactly that string. The standard
        /// contact and responsible employee are each requested twice: once as a plain id and once
        /// as a dotted id starting with it. ConvertRecordToItem stores the plain one in an Id
        /// property and the dotted one in a Name property. Keep this list in step with the ids read
        /// below.
        /// </summary>
        protected override string[] LoadingFieldIds => new[]
        {
            "6cd38ff7-386a-4b31-a0f6-02268296a775", "799dcf53-1123-4c14-ac65-dccc09208487",
            "27136ac1-bed9-41ab-b483-50a2f232c5d5", "5800e63b-1348-4a8f-856a-ed44bc6e1dba",
            "3de74f21-bddb-4827-90d1-513879e31754.f780ae71-0f2d-45e1-b2a0-6115e6cf1c62",
            "c5e8af54-7df1-4df9-aabc-4bdabc24461c.5c7426f0-a284-49e0-839e-082440ca7b7a",
            "8341bddf-c3ba-40d1-a2ba-52c7c0127bc7.f2c4e907-62a3-4374-a545-b69bce9e2183",
            "f7c1f1f8-44d2-475d-9c69-a4ee3a9eca2f", "04fed9d6-e349-48be-9565-8d9161b571c5",
            "f507e796-4597-40f0-8287-285d5941c852", "e205d7ad-44ea-4a97-ad95-4abb89d6d001",
            "4ff5605f-8b47-4005-80f7-704aa13e40f7.0c4ad4fc-4e71-4f7c-920a-ef68c409c790",
            "b13fd900-f98a-438d-ad85-78fdc5f400d4.46eff086-4e5e-4229-9c68-a2e922837572",
            "976c6d19-7159-4e6b-955a-56b681e2d970", "20a57510-05f9-41ee-acbe-ee13a9410721",
            "9ed2fb05-52f8-4690-89f4-c25cb1bb74da", "76d89fa0-aff6-42d7-b3d6-94cb98d68437",
            "a67887b9-a576-4e2c-a73e-c8fbc5a2b523", "de17d98e-f1fe-4935-8ad4-16e081a2d7ab",
            "ae0b8b2d-06c1-40e2-9c82-8a053d47dd65", "519d82f2-13c9-48e5-9e99-afd289d3ce3a",
            "2bba8974-6826-4eb5-a8a4-8ff6980869c6.d7904f2b-6df8-4244-9221-d7529cd1c1e9",
            "062d0c18-66f0-402f-8c66-2e3235b08c31", "337f1ea8-4146-443d-a2dd-1bef4bad1ea2",
            "b967d997-118c-495f-9b4c-9c9b940dcc50", "a9372605-8a56-4b1e-bd6f-86296e52671c",
            "e8f2922c-0b25-46a2-b508-1be61819686b", "2d33b297-7ed8-4a99-98c1-0b5c17cac6ff",
            "2d33b297-7ed8-4a99-98c1-0b5c17cac6ff.390e7cd0-3976-4017-acc6-48998c249ca9",
            "e14a8010-b007-4a2c-9aab-edd51e3f7385", "e14a8010-b007-4a2c-9aab-edd51e3f7385.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
            "e8fa1fc4-3b6d-4831-a0eb-25489659a4c9", "31dddbc5-cc62-47ff-a0df-32b2284192cf",
            "bf9f5c2e-b1b3-4c64-8f8a-963c07a7a245", "e5ec538b-e6d0-4035-a3fe-c8781ab51353",
            "39300317-710c-431c-9447-554bfaf9b176", "4fa2f072-8420-4667-88d5-057500f3961d.f8bf8467-8267-4092-989e-b3da3ea09c97",
            "235f7ddb-a2f2-451a-9b61-bd22ceb0f2b3", "ec864db4-9762-45c4-b640-36d2702977d8"
        };

        /// <summary>
        /// Builds one Address from a record; any Address property not set in the initializer keeps
        /// its default value.
        /// </summary>
        protected override Address ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields a null item rather than an empty Address, so callers must check
            // for null.
            if (record == null)
            {
                return null;
            }

            // AddressForm and TaxCategory are each read twice, once stored raw and once passed to
            // AddressBo to get a display name. For the commission base and maturity, only the name
            // returned by AddressBo is kept, not the raw value. The typed overloads turn the four
            // role flags into bool, Distance into float and JourneyTime into TimeSpan. They also
            // turn FoundingDate, ResponsibleEmployeeAssignmentDate and BusinessRelationshipSince
            // into DateTime. Every other property stays a string.
            return new Address
            {
                Id = GetRecordValue(record, "6cd38ff7-386a-4b31-a0f6-02268296a775"),
                AddressForm = GetRecordValue(record, "799dcf53-1123-4c14-ac65-dccc09208487"),
                AddressFormName = AddressBo.GetAddressFormName(GetRecordValue(record, "799dcf53-1123-4c14-ac65-dccc09208487")),
                Number = GetRecordValue(record, "27136ac1-bed9-41ab-b483-50a2f232c5d5"),
                Name = GetRecordValue(record, "5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                Category = GetRecordValue(record, "3de74f21-bddb-4827-90d1-513879e31754.f780ae71-0f2d-45e1-b2a0-6115e6cf1c62"),
                Industry = GetRecordValue(record, "c5e8af54-7df1-4df9-aabc-4bdabc24461c.5c7426f0-a284-49e0-839e-082440ca7b7a"),
                IsProspect = GetRecordValue<bool>(record, "f7c1f1f8-44d2-475d-9c69-a4ee3a9eca2f"),
                IsCustomer = GetRecordValue<bool>(record, "04fed9d6-e349-48be-9565-8d9161b571c5"),
                IsSupplier = GetRecordValue<bool>(record, "f507e796-4597-40f0-8287-285d5941c852"),
                IsRepresentative = GetRecordValue<bool>(record, "e205d7ad-44ea-4a97-ad95-4abb89d6d001"),
                Salutation = GetRecordValue(record, "4ff5605f-8b47-4005-80f7-704aa13e40f7.0c4ad4fc-4e71-4f7c-920a-ef68c409c790"),
                CompanyLastName = GetRecordValue(record, "976c6d19-7159-4e6b-955a-56b681e2d970"),
                NameAdditionFirstName = GetRecordValue(record, "20a57510-05f9-41ee-acbe-ee13a9410721"),
                Street = GetRecordValue(record, "9ed2fb05-52f8-4690-89f4-c25cb1bb74da"),
                PostalCode = GetRecordValue(record, "76d89fa0-aff6-42d7-b3d6-94cb98d68437"),
                City = GetRecordValue(record, "a67887b9-a576-4e2c-a73e-c8fbc5a2b523"),
                Country = GetRecordValue(record, "b13fd900-f98a-438d-ad85-78fdc5f400d4.46eff086-4e5e-4229-9c68-a2e922837572"),
                GLNCode = GetRecordValue(record, "de17d98e-f1fe-4935-8ad4-16e081a2d7ab"),
                Distance = GetRecordValue<float>(record, "ae0b8b2d-06c1-40e2-9c82-8a053d47dd65"),
                JourneyTime = GetRecordValue<TimeSpan>(record, "519d82f2-13c9-48e5-9e99-afd289d3ce3a"),
                FoundingDate = GetRecordValue<DateTime>(record, "062d0c18-66f0-402f-8c66-2e3235b08c31"),
                TaxCategory = GetRecordValue(record, "337f1ea8-4146-443d-a2dd-1bef4bad1ea2"),
                TaxCategoryName = AddressBo.GetTaxCategoryName(GetRecordValue(record, "337f1ea8-4146-443d-a2dd-1bef4bad1ea2")),
                VAT = GetRecordValue(record, "b967d997-118c-495f-9b4c-9c9b940dcc50"),
                VATNumber = GetRecordValue(record, "a9372605-8a56-4b1e-bd6f-86296e52671c"),
                CRNumber = GetRecordValue(record, "e8f2922c-0b25-46a2-b508-1be61819686b"),
                DistrictCount = GetRecordValue(record, "bf9f5c2e-b1b3-4c64-8f8a-963c07a7a245"),
                StandardContactId = GetRecordValue(record, "2d33b297-7ed8-4a99-98c1-0b5c17cac6ff"),
                StandardContactName = GetRecordValue(record, "2d33b297-7ed8-4a99-98c1-0b5c17cac6ff.390e7cd0-3976-4017-acc6-48998c249ca9"),
                ResponsibleEmployeeId = GetRecordValue(record, "e14a8010-b007-4a2c-9aab-edd51e3f7385"),
                ResponsibleEmployeeName = GetRecordValue(record, "e14a8010-b007-4a2c-9aab-edd51e3f7385.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                ResponsibleEmployeeAssignmentDate = GetRecordValue<DateTime>(record, "e8fa1fc4-3b6d-4831-a0eb-25489659a4c9"),
                BusinessRelationshipSince = GetRecordValue<DateTime>(record, "31dddbc5-cc62-47ff-a0df-32b2284192cf"),
                Notes = GetRecordValue(record, "e5ec538b-e6d0-4035-a3fe-c8781ab51353"),
                SaleTransactionHint = GetRecordValue(record, "39300317-710c-431c-9447-554bfaf9b176"),
                CommissionSchemaName = GetRecordValue(record, "4fa2f072-8420-4667-88d5-057500f3961d.f8bf8467-8267-4092-989e-b3da3ea09c97"),
                CommissionBaseName = AddressBo.GetCommissionBaseName(GetRecordValue(record, "235f7ddb-a2f2-451a-9b61-bd22ceb0f2b3")),
                CommissionMaturityName = AddressBo.GetCommissionMaturityName(GetRecordValue(record, "ec864db4-9762-45c4-b640-36d2702977d8")),
            };
        }
    }
}
