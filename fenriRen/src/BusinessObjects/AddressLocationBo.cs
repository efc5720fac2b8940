/*
 * Constant ids for address locations, listed after ObjectId in alphabetical order of name. Plain
 * ids name fields. CountryName and SalutationName use the dotted form, placing CountryId or
 * SalutationId before a second id. AddressContactBo reuses three of the plain ids here as
 * suffixes.
 */
namespace fenriRen.BusinessObjects
{
    public static class AddressLocationBo
    {
        public const string ObjectId = "632e4bf0-7781-4d92-a9d2-fbb3c8715d0f";
        public const string AddressAddition = "77ce05a3-163b-4108-b413-fde25ac55dab";
        public const string AddressId = "b710beae-cf38-49a5-9769-9424346d6ca3";
        public const string City = "17a90e04-0049-4267-a4cb-e22bc22be66d";
        public const string CompanyLastName = "76d03971-286c-4e17-a7ac-5e498436058f";
        public const string CountryId = "accd4ef3-09cc-4fb9-9447-8f7e21a044d5";
        /// <summary>
        /// Begins with the CountryId value, followed by a dot and a second id.
        /// </summary>
        public const string CountryName = "accd4ef3-09cc-4fb9-9447-8f7e21a044d5.46eff086-4e5e-4229-9c68-a2e922837572";
        public const string CreatedByUserId = "3ec3084f-b0f7-4e34-9d40-ec9d21da100e";
        public const string CreatedOn = "9fe320af-a305-4af4-9360-be7a7a8b225b";
        /// <summary>
        /// Distance, JourneyTime and Name are the suffixes of AddressContactBo's
        /// AddressLocationDistance, AddressLocationJourneyTime and AddressLocationName. Changing
        /// one of these values breaks that match.
        /// </summary>
        public const string Distance = "9acf187c-414b-4217-a838-0eba2d0cb853";
        public const string GlnCode = "24c991cb-fbd9-4a79-84ab-bf336ec50a68";
        public const string Id = "bc1fcf2d-65f2-43d6-b703-2284804e29cc";
        public const string JourneyTime = "8895f774-3c5d-48ef-a7e2-6c3ae3313dad";
        public const string LastModifiedByUserId = "786fcc45-ed05-4fd5-a810-f16f07048459";
        public const string LastModifiedOn = "d037885e-c137-4b76-9a8f-5aad2f2607cb";
        public const string LocationForm = "cf989684-4397-4f17-b099-0a344091ccb7";
        public const string LocationType = "fbcd0d01-8cef-4a53-8bc7-26d0fbc95704";
        public const string Name = "9b0ff1b6-1caf-460e-83db-867d945e595d";
        public const string NameAdditionFirstName = "acaaff3f-e763-4190-b015-02663d8b46f8";
        public const string PostalCode = "4dd2cbbb-5df2-4956-a083-56ac6cb162ac";
        public const string SalutationId = "e3f47959-0ff0-4981-818f-67f0a29c959d";
        /// <summary>
        /// Its suffix matches the one in AddressContactBo.SalutationName.
        /// </summary>
        public const string SalutationName = "e3f47959-0ff0-4981-818f-67f0a29c959d.0c4ad4fc-4e71-4f7c-920a-ef68c409c790";
        public const string Street = "1364ff1d-acec-4dc3-bf0b-4154cfc14f07";
    }
}
