/*
 * Maps member names to GUID-formatted string keys as public consts. Members such as AddressName,
 * ProjectName and StatusColor are two keys joined by a period. The first part repeats the key of
 * the reference member before them, and the second is a key on the record that member points to.
 * The plain Name, Number, Begin, End and Duration members are single keys.
 */
namespace fenriRen.BusinessObjects
{
    public static class ContactNotesBo
    {
        public const string ObjectId = "f09634a5-b8da-43e9-9461-268144a1c45c";
        public const string AddressContactId = "a00b357b-34c5-4358-b557-03367e96968a";
        public const string AddressContactName = "a00b357b-34c5-4358-b557-03367e96968a.390e7cd0-3976-4017-acc6-48998c249ca9";
        public const string AddressId = "d2f5747c-9370-43b0-980e-ae444e330a9e";
        public const string AddressNumber = "d2f5747c-9370-43b0-980e-ae444e330a9e.27136ac1-bed9-41ab-b483-50a2f232c5d5";
        /// <summary>
        /// AddressName and EmployeeInChargeName share the same second segment, as does
        /// ExternalOrdersBo.AssignedCustomerName; AddressNumber's second segment likewise matches
        /// ExternalOrdersBo.AssignedCustomerNumber.
        /// </summary>
        public const string AddressName = "d2f5747c-9370-43b0-980e-ae444e330a9e.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string Begin = "2d656ba4-13a7-4251-80bd-9af5e3de28f4";
        public const string ContactKindId = "ffb5476c-63c6-413f-a7b8-1f681018758a";
        /// <summary>
        /// The second segment equals ContactNoteContactKindsBo.Name, as ContactReasonName's equals
        /// ContactNoteContactReasonsBo.Name; both are literals, so they must be updated by hand if
        /// those keys change.
        /// </summary>
        public const string ContactKindName = "ffb5476c-63c6-413f-a7b8-1f681018758a.b1899282-e2c2-469f-af41-ec2abb517e6f";
        public const string ContactReasonId = "5dde627a-8aae-4e70-bb30-89c0b9efab36";
        public const string ContactReasonName = "5dde627a-8aae-4e70-bb30-89c0b9efab36.1a3997ce-3b18-461c-93ba-0f776aaf8af1";
        public const string CreatedOn = "49db6bc0-9c50-40eb-a904-6cb705004567";
        public const string Description = "25554595-0a31-453a-8151-891618cbc4dd";
        public const string Duration = "7467002f-ede8-4c4a-90d1-4c8bd28fb81c";
        public const string EmployeeInChargeId = "3594121c-fdbf-4302-91dc-0124c358a7ee";
        public const string EmployeeInChargeName = "3594121c-fdbf-4302-91dc-0124c358a7ee.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string End = "206992e9-80bc-4457-9122-ca95646c096c";
        public const string Id = "ec516807-3210-469f-ac94-912e5c088412";
        public const string Name = "10e50fc2-d931-41e1-ad07-c07df8921b00";
        public const string Number = "161857f6-d44b-4bc8-9ee0-72d789ea9946";
        public const string LastModifiedOn = "8ff7cdc8-85fc-4b0f-b171-dc9479acfcf6";
        public const string LastModifiedByUserId = "a0933775-44c6-4b98-ae35-fe62c6dd35fd";
        public const string ProjectId = "b043cb33-6c9f-4080-ac83-7acb10f46e82";
        public const string ProjectName = "b043cb33-6c9f-4080-ac83-7acb10f46e82.ae40d51c-30ad-4823-bb7e-0c523e115816";
        public const string StatusId = "6b22e8f0-6847-4e33-9df9-9e93bb1c21f3";
        /// <summary>
        /// StatusName and StatusColor end in ContactNotesStatusBo.Name and Color, not in that
        /// class's Id or ObjectId.
        /// </summary>
        public const string StatusName = "6b22e8f0-6847-4e33-9df9-9e93bb1c21f3.51473aba-adc2-41f5-ba1d-925b8d99b525";
        public const string StatusColor = "6b22e8f0-6847-4e33-9df9-9e93bb1c21f3.8b2449be-47f0-4931-a286-ad44941fd0cb";
    }
}
