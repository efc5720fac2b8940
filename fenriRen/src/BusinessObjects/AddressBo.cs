/*
 * Holds string constants that name the fields of an address record, plus four lookups that turn
 * numeric code strings into German display labels. The lookups cover tax category, address form,
 * commission maturity and commission base. Each lookup is a standalone switch over string codes
 * with no shared state. Each one returns string.Empty for any code it does not list, including
 * null. Many "...Name" constants are built as the matching "...Id" constant's value, a dot, and a
 * second GUID. Several of those second GUIDs are also the values of constants in this class or the
 * suffixes in other business-object classes. Because of this, keys stay consistent only if related
 * constants change together.
 */
namespace fenriRen.BusinessObjects
{
	public static class AddressBo
	{
		/// <summary>
		/// The prefix is IndustryId's value, which is declared further down. Declaration order does
		/// not matter for const fields, because each one is resolved at compile time.
		/// </summary>
		public const string IndustryName = "c5e8af54-7df1-4df9-aabc-4bdabc24461c.5c7426f0-a284-49e0-839e-082440ca7b7a";
		/// <summary>
		/// The prefix equals StandardContactId. The suffix after the dot is the same one used by
		/// AppointmentParticipantsBo.ContactName, AppointmentsBo.AddressContactName and
		/// AppointmentsBo.ExternalOrganizerContactName.
		/// </summary>
		public const string StandardContactName = "2d33b297-7ed8-4a99-98c1-0b5c17cac6ff.390e7cd0-3976-4017-acc6-48998c249ca9";
		public const string CalculatedHourlyRate = "e82d6f45-935a-41d0-9407-a15bbcad3921";
		public const string HourlyWage = "fdaaf36b-6d09-4031-a13f-a960dbe1aa1b";
		public const string CrNumber = "e8f2922c-0b25-46a2-b508-1be61819686b";
		public const string DistrictCount = "bf9f5c2e-b1b3-4c64-8f8a-963c07a7a245";
		public const string VatNumber = "a9372605-8a56-4b1e-bd6f-86296e52671c";
        public const string Vatid = "b967d997-118c-495f-9b4c-9c9b940dcc50";
        public const string TaxCategory = "337f1ea8-4146-443d-a2dd-1bef4bad1ea2";
        public const string GlnCode = "de17d98e-f1fe-4935-8ad4-16e081a2d7ab";
        public const string JobId = "8341bddf-c3ba-40d1-a2ba-52c7c0127bc7";
        public const string JobName = "8341bddf-c3ba-40d1-a2ba-52c7c0127bc7.f2c4e907-62a3-4374-a545-b69bce9e2183";
        public const string CitizenshipId = "2bba8974-6826-4eb5-a8a4-8ff6980869c6";
        public const string CitizenshipName = "2bba8974-6826-4eb5-a8a4-8ff6980869c6.d7904f2b-6df8-4244-9221-d7529cd1c1e9";
        public const string ObjectId = "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9";
        public const string Id = "6cd38ff7-386a-4b31-a0f6-02268296a775";
        public const string AddressForm = "799dcf53-1123-4c14-ac65-dccc09208487";
        public const string AddressType = "49433e4c-6ef9-408e-8b08-da2a6de511ab";
        public const string AddressAddition = "08b373b0-8ec8-4383-97f9-732305ded657";
        public const string Number = "27136ac1-bed9-41ab-b483-50a2f232c5d5";
        /// <summary>
        /// This value is the suffix of every employee, organizer or address "...Name" constant in
        /// these classes. Examples are AbsencesBo.EmployeeName, TicketStandardEmployeeInChargeName
        /// and ResponsibleEmployeeName. Changing it here does not update those copies.
        /// </summary>
        public const string Name = "5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        /// <summary>
        /// The same value is the suffix of AppointmentsBo.EmployeeLastName.
        /// </summary>
        public const string CompanyLastName = "976c6d19-7159-4e6b-955a-56b681e2d970";
        /// <summary>
        /// The same value is the suffix of AppointmentsBo.EmployeeFirstName.
        /// </summary>
        public const string NameAdditionFirstName = "20a57510-05f9-41ee-acbe-ee13a9410721";
        public const string WorkingTimeScheduleId = "178d3519-8cf8-49d5-8945-327689ece964";
        public const string City = "a67887b9-a576-4e2c-a73e-c8fbc5a2b523";
        public const string PostalCode = "76d89fa0-aff6-42d7-b3d6-94cb98d68437";
        public const string Street = "9ed2fb05-52f8-4690-89f4-c25cb1bb74da";
        public const string Distance = "ae0b8b2d-06c1-40e2-9c82-8a053d47dd65";
        public const string JourneyTime = "519d82f2-13c9-48e5-9e99-afd289d3ce3a";
        public const string IsCustomer = "04fed9d6-e349-48be-9565-8d9161b571c5";
        public const string IsSupplier = "f507e796-4597-40f0-8287-285d5941c852";
        public const string IsProspect = "f7c1f1f8-44d2-475d-9c69-a4ee3a9eca2f";
        public const string IsRepresentative = "e205d7ad-44ea-4a97-ad95-4abb89d6d001";
        public const string CreatedOn = "a597dd4f-8dbb-4449-833b-9c3791078e50";
        public const string TicketStandardServiceContractId = "3f6a5630-4c4e-4b86-8a3e-626fe53c06c1";
        public const string TicketStandardServiceContractName = "3f6a5630-4c4e-4b86-8a3e-626fe53c06c1.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39";
        public const string TicketStandardEmployeeInChargeId = "43f5e409-a109-4ca2-b460-19bed7e4f5c0";
        public const string TicketStandardEmployeeInChargeName = "43f5e409-a109-4ca2-b460-19bed7e4f5c0.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string TicketStandardProcessingStackId = "b378aa9b-14ed-4b74-a5fe-a0983fe23a1f";
        public const string TicketStandardProcessingStackName = "b378aa9b-14ed-4b74-a5fe-a0983fe23a1f.3295ef06-3cdb-4667-a287-a5b13d04fb87";
        public const string CategoryId = "3de74f21-bddb-4827-90d1-513879e31754";
        public const string CategoryName = "3de74f21-bddb-4827-90d1-513879e31754.f780ae71-0f2d-45e1-b2a0-6115e6cf1c62";
        public const string IndustryId = "c5e8af54-7df1-4df9-aabc-4bdabc24461c";
        public const string SalutationId = "4ff5605f-8b47-4005-80f7-704aa13e40f7";
        public const string SalutationName = "4ff5605f-8b47-4005-80f7-704aa13e40f7.0c4ad4fc-4e71-4f7c-920a-ef68c409c790";
        public const string CountryId = "b13fd900-f98a-438d-ad85-78fdc5f400d4";
        public const string CountryName = "b13fd900-f98a-438d-ad85-78fdc5f400d4.46eff086-4e5e-4229-9c68-a2e922837572";
        public const string StandardContactId = "2d33b297-7ed8-4a99-98c1-0b5c17cac6ff";
        public const string ResponsibleEmployeeId = "e14a8010-b007-4a2c-9aab-edd51e3f7385";
        public const string ResponsibleEmployeeName = "e14a8010-b007-4a2c-9aab-edd51e3f7385.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string ResponsibleEmployeeAssignmentDate = "e8fa1fc4-3b6d-4831-a0eb-25489659a4c9";
        public const string BusinessRelationshipSince = "31dddbc5-cc62-47ff-a0df-32b2284192cf";
        public const string FoundingDateBirthDate = "062d0c18-66f0-402f-8c66-2e3235b08c31";
        public const string LinkedUserId = "13eb70f9-711f-4746-b9a4-efe2624ea32b";
        /// <summary>
        /// The suffix after LinkedUserId's value is the same as the one in
        /// AppointmentParticipantsBo.UserName.
        /// </summary>
        public const string LinkedUserName = "13eb70f9-711f-4746-b9a4-efe2624ea32b.80d56354-9de7-4a73-b7a9-f2c1fa970952";
        public const string StandardServiceBillingConditionId = "394d43d8-4b51-4b98-b2b4-04227d30cc03";
        public const string StandardServiceBillingConditionName = "394d43d8-4b51-4b98-b2b4-04227d30cc03.781881e8-3c1f-4d6e-972e-ba4562b8a33e";
        public const string Notes = "e5ec538b-e6d0-4035-a3fe-c8781ab51353";
        public const string SaleTransactionHint = "39300317-710c-431c-9447-554bfaf9b176";
        public const string CommissionSchemaId = "4fa2f072-8420-4667-88d5-057500f3961d";
        public const string CommissionSchemaName = "4fa2f072-8420-4667-88d5-057500f3961d.f8bf8467-8267-4092-989e-b3da3ea09c97";
        public const string CommissionMaturity = "ec864db4-9762-45c4-b640-36d2702977d8";
        public const string CommissionBase = "235f7ddb-a2f2-451a-9b61-bd22ceb0f2b3";
        public const string SalePriceDeclaration = "42d39ec6-5ebc-484d-a01d-347289d791d1";

        /// <summary>
        /// Maps codes "1" through "5" to fixed labels by ordinal, case-sensitive equality. Anything
        /// else, including null, an empty string or "6", returns string.Empty.
        /// </summary>
        public static string GetTaxCategoryName(string taxCategory)
        {
            switch (taxCategory)
            {
                case "1":
                    return "Inland";
                case "2":
                    return "EU mit USt.-ID";
                case "3":
                    return "EU ohne USt.-ID";
                case "4":
                    return "Sonstiges Ausland";
                case "5":
                    return "Steuerschuldumkehr";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Only two codes are recognised. Both "1" and "2" produce a label, while "0", "3" or null
        /// produce string.Empty. Callers therefore cannot tell an unknown code from a missing one
        /// by the result alone.
        /// </summary>
        public static string GetAddressFormName(string addressForm)
        {
            switch (addressForm)
            {
                case "1":
                    return "Firma";
                case "2":
                    return "Person";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Recognises codes "1" and "2" only. Every other input, including null, returns
        /// string.Empty.
        /// </summary>
        public static string GetCommissionMaturityName(string commissionMaturity)
        {
            switch (commissionMaturity)
            {
                case "1":
                    return "Bei Rechnungsstellung";
                case "2":
                    return "Bei Zahlungseingang";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Recognises codes "1", "2" and "3". Any other input, including null, returns
        /// string.Empty.
        /// </summary>
        public static string GetCommissionBaseName(string commissionBase)
        {
            switch (commissionBase)
            {
                case "1":
                    return "Nettopreis";
                case "2":
                    return "Bruttopreis";
                case "3":
                    return "Nettopreis";
                default:
                    return string.Empty;
            }
        }
    }

}
