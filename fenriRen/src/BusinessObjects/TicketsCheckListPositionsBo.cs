/*
 * Public constants for a checklist position on a ticket. Besides bookkeeping fields they cover the
 * position's text, whether it is required and done, who did it and when, the responsible employee,
 * a knowledge base entry and the owning TicketId.
 */
namespace fenriRen.BusinessObjects
{
    public static class TicketsCheckListPositionsBo
    {
        public const string ObjectId = "553aa82d-bb32-43f7-bc7a-cf1c1b004795";
        public const string AccessPermissionIds = "dd83a530-6ee8-4f3a-b25e-a08233ee4a53";
        public const string Archived = "6e136e9b-4246-4156-9517-a0ae5c33daeb";
        public const string ClientId = "970d4868-cbc6-41a4-9864-1db8de52a070";
        /// <summary>
        /// Comment, Description, Done and Required are reused as suffixes in the
        /// TicketCheckListPosition* keys of ServicesCheckListPositionsBo, so their values must stay
        /// the same in both places.
        /// </summary>
        public const string Comment = "dd28dd9a-ecb2-4bef-9f67-9069656ac221";
        public const string CreatedByUserId = "c218ca02-75de-430a-86d2-ae40c799e2b3";
        public const string CreatedOn = "d3869f1d-1e55-489e-93fb-1011b37b3b77";
        public const string Description = "c3c3f825-d1f9-4fa6-bfb3-a1d157c482bc";
        public const string Done = "dc930979-e2c6-4ebe-aa7b-8341e59118e6";
        public const string DoneByEmployeeId = "b3a15a27-43fb-4d62-831a-7ba50c5af0f4";
        public const string DoneOn = "e018535c-7461-4b08-ae92-543f60f537e6";
        public const string Id = "3bf116f7-d481-4587-9c86-6b312f960b48";
        public const string KnowledgeBaseEntryId = "d1722cf7-3b0b-466e-851b-aac4162e2637";
        public const string LastModifiedByUserId = "89c933e6-7a6f-4c04-80f7-c35bbc87080f";
        public const string LastModifiedOn = "6183988a-4727-463d-9149-8424abd26007";
        public const string Position = "dedec4b2-6678-413f-98ce-a8b9b01fd6af";
        public const string Required = "ec19c35d-5fea-4fd2-a409-c57c1e4de554";
        public const string ResponsibleEmployeeId = "675b0488-0975-4fda-aa4f-ef1e17f6ea39";
        public const string TicketId = "2084a155-8d4b-47d9-bcc5-88b1ccd3786f";
    }
}
