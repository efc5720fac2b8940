namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Messages.
    /// </summary>
    public static class MessagesBo
    {
        #region Constants

        /// <summary>
        /// The object-ID.
        /// </summary>
        public const string ObjectId = "e79c8ad2-25fd-43b6-bc34-b9180fe394ad";

        #endregion

        #region Primitive properties

        /// <summary>
        ///  Name = 'AccessPermissionIds'.
        /// </summary>
        public const string AccessPermissionIds = "25ee96ff-720d-468e-853e-f277e320f103";

        /// <summary>
        ///  Name = 'Action'.
        /// </summary>
        public const string Action = "8d856f8e-c24c-4199-bd04-86c56c59a050";

        /// <summary>
        ///  Name = 'Archived'.
        /// </summary>
        public const string Archived = "730e10ce-6812-4f0d-bd76-31657f18ed7f";

        /// <summary>
        ///  Name = 'Bcc'.
        /// </summary>
        public const string Bcc = "bcc4a5db-e264-46b6-a9ff-80a9ab610281";

        /// <summary>
        ///  Name = 'Cc'.
        /// </summary>
        public const string Cc = "5d9be608-7229-4f8e-98c1-af9aaf0717a2";

        /// <summary>
        ///  Name = 'Content'.
        /// </summary>
        public const string Content = "bd687160-f695-44ae-b7cf-45dcaf9fb295";

        /// <summary>
        ///  Name = 'CreateByUserId'.
        /// </summary>
        public const string CreateByUserId = "eebe06fd-fe73-4da8-9c3c-e7e3496c2721";

        /// <summary>
        ///  Name = 'CreatedOn'.
        /// </summary>
        public const string CreatedOn = "e010df7b-36b7-4363-b7cd-6f983dfa284d";

        /// <summary>
        ///  Name = 'EMailAccountId'.
        /// </summary>
        public const string EMailAccountId = "73e5afe7-526d-4c05-8882-a4ec26e5cc08";

        /// <summary>
        ///  Name = 'EMailAddress'.
        /// </summary>
        public const string EMailAddress = "9a2a83af-84f5-41ca-8c4b-5bef783875b8";

        /// <summary>
        ///  Name = 'FolderId'.
        /// </summary>
        public const string FolderId = "36fed755-821a-41df-b6a0-f101cc80315b";

        /// <summary>
        ///  Name = 'Format'.
        /// </summary>
        public const string Format = "66759e7b-1933-4529-97cb-385c2c8a2600";

        /// <summary>
        ///  Name = 'From'.
        /// </summary>
        public const string From = "81e54f36-5e28-4168-a1b0-199fd1ecdc5a";

        /// <summary>
        ///  Name = 'HasAttachments'.
        /// </summary>
        public const string HasAttachments = "8386f492-e19d-43ca-a263-dfde10d00d2f";

        /// <summary>
        ///  Name = 'Id'.
        /// </summary>
        public const string Id = "376101ba-4b54-48c7-b654-26ed12403d3e";

        /// <summary>
        ///  Name = 'Message'.
        /// </summary>
        public const string Message = "3b278c41-aca5-4542-866e-ee72c706806f";

        /// <summary>
        ///  Name = 'MessagePreview'.
        /// </summary>
        public const string MessagePreview = "2632a686-3317-4dfb-a587-fe565b483821";

        /// <summary>
        ///  Name = 'MessageType'.
        /// </summary>
        public const string MessageType = "deb8f565-ccec-407a-96be-87595a02779f";

        /// <summary>
        ///  Name = 'Priority'.
        /// </summary>
        public const string Priority = "719a5e78-7539-448c-b8ab-2ecb70800c74";

        /// <summary>
        ///  Name = 'ReadConfirmation'.
        /// </summary>
        public const string ReadConfirmation = "f3775ff3-1ad0-407a-a9a9-35ecf4369380";

        /// <summary>
        ///  Name = 'ReadConfirmationStatus'.
        /// </summary>
        public const string ReadConfirmationStatus = "a89f1e50-7568-4337-9c8c-15d855d22f84";

        /// <summary>
        ///  Name = 'RecipientKind'.
        /// </summary>
        public const string RecipientKind = "34bb1f1b-40f6-4104-b8df-73085a2065ba";

        /// <summary>
        ///  Name = 'Recipients'.
        /// </summary>
        public const string Recipients = "1da063ef-ebe8-4219-a63e-57b1ed01617f";

        /// <summary>
        ///  Name = 'SendingError'.
        /// </summary>
        public const string SendingError = "1f2d4078-ae54-4133-ac85-1c795dde9bf2";

        /// <summary>
        ///  Name = 'Size'.
        /// </summary>
        public const string Size = "681a4fc8-dc50-415a-9684-10ca2746722c";

        /// <summary>
        ///  Name = 'StatusId'.
        /// </summary>
        public const string StatusId = "0d3a562e-37c1-466b-a3b4-cfd29ae3c4d9";

        /// <summary>
        ///  Name = 'Status.Color'.
        /// </summary>
        public const string StatusColor = "0d3a562e-37c1-466b-a3b4-cfd29ae3c4d9.22dad7a2-f6c0-4077-9d57-8f657bdf1acf";

        /// <summary>
        ///  Name = 'Status.Name'.
        /// </summary>
        public const string StatusName = "0d3a562e-37c1-466b-a3b4-cfd29ae3c4d9.1fe176d3-dc24-41f2-bdc8-91dc3e697170";

        /// <summary>
        ///  Name = 'Subject'.
        /// </summary>
        public const string Subject = "0ab5538a-360c-4e8b-a2c1-9d90e5d8a66f";

        /// <summary>
        ///  Name = 'TimeStamp'.
        /// </summary>
        public const string TimeStamp = "d772b0b3-8e7e-4f8d-b0ed-21222b00addf";

        /// <summary>
        ///  Name = 'To'.
        /// </summary>
        public const string To = "ec4bec2d-891f-4301-bfb1-4a1fd0846940";

        /// <summary>
        ///  Name = 'TransferStatus'.
        /// </summary>
        public const string TransferStatus = "9bbb1059-921c-4920-b184-05b7b56c817f";

        /// <summary>
        ///  Name = 'TransferTime'.
        /// </summary>
        public const string TransferTime = "62e3ee48-8cf7-4b5d-a4ac-0e5b52b6a9a0";

        /// <summary>
        ///  Name = 'TransferTimeOriginal'.
        /// </summary>
        public const string TransferTimeOriginal = "eb55fafc-1636-4306-a58c-8d64467e2e40";

        /// <summary>
        ///  Name = 'LastModifiedOn'.
        /// </summary>
        public const string LastModifiedOn = "e93e65bc-db31-4ded-ae14-a2965ec3db6b";

        /// <summary>
        ///  Name = 'LastModifiedByUserId'.
        /// </summary>
        public const string LastModifiedByUserId = "f51fefe0-6bdb-42de-aef4-af5bed165741";

        /// <summary>
        ///  Name = 'LinkedRecordUid'.
        /// </summary>
        public const string LinkedRecordUid = "8b46a40b-7541-4627-855a-b5fa88bdb095";

        #endregion

        #region Basic relations

        /// <summary>
        /// Gets the property name for the navigation property reply kind.
        /// </summary>
        /// <value>Id of the reply kind</value>
        public const string ReplyKind = "23421864-efb9-4398-a229-c1a6e08820e9";

        /// <summary>
        /// Gets the property name for the navigation property reply to.
        /// </summary>
        /// <value>Message-Id</value>
        public const string ReplyTo = "e45ba4b7-75bd-4093-8493-f395ae0ee84d";

        /// <summary>
        /// Gets the property name for the navigation property reply to message.
        /// </summary>
        /// <value>Message-Id</value>
        public const string ReplyToMessage = "8a28d4ae-d0d4-4c58-a9ab-791fe120447c";

        /// <summary>
        /// Gets the property name for the relation to ICalendar.
        /// </summary>
        /// <value>ICalendar guid id</value>
        public const string ICalendarGuid = "2accfb80-a8ac-4883-88a7-17b21cc74837";

        #endregion
    }
}
