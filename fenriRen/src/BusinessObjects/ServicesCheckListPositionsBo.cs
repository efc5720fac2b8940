/*
 * Constants for a checklist position attached to a service. They cover the record-type GUID,
 * bookkeeping fields (client, access permissions, created and modified data), the position, the
 * owning ServiceId and the DoneCurrent and DoneNew flags. The last four dotted keys reach into the
 * linked ticket checklist position through TicketCheckListPositionId.
 */
namespace fenriRen.BusinessObjects
{
    public static class ServicesCheckListPositionsBo
    {
        public const string ObjectId = "53919571-10ee-4257-9524-078ab67db05b";
        public const string AccessPermissionIds = "05cac85b-5c1f-48c5-beaa-a77027fef2e5";
        public const string Archived = "9753e6ce-4263-4c66-a327-ec5f290fbf58";
        public const string ClientId = "c7a26d24-ffe7-4af9-82be-595a7b562098";
        public const string CreatedByUserId = "3ae9bdb5-0274-46b4-97f5-29b4f13c2afe";
        public const string CreatedOn = "34263201-5eca-4f8d-99a1-c407339fce74";
        public const string DoneCurrent = "0769a20e-a3fb-47b7-a81a-df453d6926bc";
        public const string DoneNew = "913e974a-735f-43e6-9c68-f5ab8f6f8d4e";
        public const string Id = "161a3d8b-c1cd-4976-bc7c-cb88339e2c64";
        public const string LastModifiedByUserId = "111f9983-e56f-4ab1-8902-b654093856c9";
        public const string LastModifiedOn = "96ec64d1-31e2-4b36-98ca-06505ac2e8bc";
        public const string Position = "a090de4a-87ca-4500-877f-17cfae6a8dec";
        public const string ServiceId = "b0a390a8-8ca5-4a07-882a-ef530cbd2608";
        public const string TicketCheckListPositionId = "64dba0f2-36ed-4640-a3b9-0dc5f10b1cc0";
        /// <summary>
        /// Each suffix after the dot equals a field GUID in TicketsCheckListPositionsBo:
        /// Description, Required, Done and Comment, in that order. Changing a field GUID there
        /// requires editing the matching key here.
        /// </summary>
        public const string TicketCheckListPositionDescription = "64dba0f2-36ed-4640-a3b9-0dc5f10b1cc0.c3c3f825-d1f9-4fa6-bfb3-a1d157c482bc";
        public const string TicketCheckListPositionRequired = "64dba0f2-36ed-4640-a3b9-0dc5f10b1cc0.ec19c35d-5fea-4fd2-a409-c57c1e4de554";
        public const string TicketCheckListPositionDone = "64dba0f2-36ed-4640-a3b9-0dc5f10b1cc0.dc930979-e2c6-4ebe-aa7b-8341e59118e6";
        public const string TicketCheckListPositionComment = "64dba0f2-36ed-4640-a3b9-0dc5f10b1cc0.dd28dd9a-ecb2-4bef-9f67-9069656ac221";
    }
}
