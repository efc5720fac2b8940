/*
 * Holds GUID-formatted keys for the address, owner, joint users, outbox folder and two signature
 * text block references. EMailAddress is reused as the second segment of
 * ClientsBo.TicketSettingSpecificEMailAccountAddress.
 */
namespace fenriRen.BusinessObjects
{
    public static class EMailAccountsBo
    {
        public const string ObjectId = "545bf2f8-e6cd-4edf-99e9-1ed6555e97dd";
        public const string EMailAddress = "8d24a8a1-42f0-4bf2-b6ef-e52572946199";
        public const string Id = "fa3bba67-b3e4-4bf9-946c-b5fbd4def42d";
        public const string JointUsers = "57a98fb5-4bdf-442a-94ce-0f7678c852c8";
        public const string CustomOutboxFolderId = "2c701669-5c0e-4ee9-9dc1-873fffa1ea90";
        public const string OwnerUserId = "3e042e3d-ad4d-4fa7-a994-695bd40d5447";
        public const string SignatureTextBlockNewMessageId = "b7ea3dc7-6982-4c98-b258-cf868b8fd5ea";
        /// <summary>
        /// Both signature *Text members join their block's Id key to the same second key, so one
        /// key reads the text from whichever block is referenced.
        /// </summary>
        public const string SignatureTextBlockNewMessageText = "b7ea3dc7-6982-4c98-b258-cf868b8fd5ea.92e8eca4-fa2f-4daa-9122-bb56daeaae6f";
        public const string SignatureTextBlockAnswerAndForwardMessageId = "d7fdc29a-b9fc-406b-84b9-bb47f86046d5";
        public const string SignatureTextBlockAnswerAndForwardMessageText = "d7fdc29a-b9fc-406b-84b9-bb47f86046d5.92e8eca4-fa2f-4daa-9122-bb56daeaae6f";
    }
}
