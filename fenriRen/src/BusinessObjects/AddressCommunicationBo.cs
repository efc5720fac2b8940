/*
 * Constant ids for address communication entries, one per field and not sorted. None of them uses
 * the dotted two-part form found in AddressContactBo.
 */
namespace fenriRen.BusinessObjects
{
    public static class AddressCommunicationBo
    {
        public const string ObjectId = "6192c28b-bfa2-44b5-8a12-bf8f8281fe1a";
        public const string Id = "a30486e0-0d6a-4082-a99f-1d64dc4d982d";
        public const string Type = "89d8b0e3-3107-4af9-9421-1749011113e1";
        public const string Data = "879fc916-3ef3-4699-9ad4-6a7c98f62165";
        /// <summary>
        /// AddressId, ContactId and LocationId are separate field ids. Their values differ from the
        /// Id constants of AddressContactBo and AddressLocationBo, so the two must not be swapped.
        /// </summary>
        public const string AddressId = "a354bea2-1acc-49f1-89fe-146ad25a7955";
        public const string DialableNumber = "17b6bfb1-e597-4722-a74a-7fcba83b7eb4";
        public const string Origin = "b54ddcb6-f265-4bd7-9257-0829eb18a38d";
        public const string ContactId = "958c39f7-acd6-4a25-b255-6fe39c92337a";
        public const string LocationId = "4eb1140f-9446-4e3e-bde9-3703ff0655f3";
        public const string CreatedOn = "7c18807b-d31d-4ad8-89ae-1618eccf9f8e";
        public const string Standard = "816212ed-858a-4b27-afb0-6408925b8211";
        public const string Kind = "45499b05-7a49-4f7f-bcda-7d4c334687ae";
        public const string Comment = "97be0a24-a282-45e4-9c2b-46217de969e9";
        public const string Domain = "a384bcf9-7c08-44c6-9346-928dc826b9e2";
    }
}
