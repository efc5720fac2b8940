/*
 * Ids for associations, in alphabetical order after ObjectId.
 */
namespace fenriRen.BusinessObjects
{
    public static class AssociationsBo
    {
        public const string ObjectId = "5ea4c74c-6cb4-4504-83ae-69b35d261e32";
        public const string AssociatedRecordUid = "dff74b9c-10a1-403c-b48f-1d154c5bab6b";
        public const string AssociationType = "d180ec1a-8ea6-4cda-bc43-29a49c694df4";
        public const string ContraryAssociationId = "743f9f0a-097d-40b2-ac53-48cdb63cb865";
        /// <summary>
        /// AssociationModel loads every field here except Description and Id, so it never reads
        /// those two into Models.Association.
        /// </summary>
        public const string Description = "896ec427-85a3-4762-bcdd-96047aa7da38";
        public const string Direction = "ca3f5411-c91b-4ecb-b37d-7558ceff8344";
        public const string GenerationRecordUid = "c1aa7531-a6e8-41d6-b46f-4bbef0baf1eb";
        public const string Id = "0cfa94dd-2cfe-46c4-9a4e-104dd7fcdfbd";
        public const string OriginRecordUid = "88231e20-bf72-456b-873f-67985d7a3119";
    }
}
