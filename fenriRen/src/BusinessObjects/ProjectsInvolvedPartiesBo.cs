namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Technical relation between a project and an involved party in the project.
    /// </summary>
    internal static class ProjectsInvolvedPartiesBo
    {
        /// <summary>
        /// Relationship between an involved party and a project.
        /// </summary>
        public const string ObjectId = "0ad5cd27-ca52-4c4b-9ae4-a0bd9e97dc45";

        /// <summary>
        /// Name = 'AddressContactId'.
        /// </summary>
        public const string AddressContactId = "f55719fc-c242-49ee-b2bd-431595fe77e7";

        /// <summary>
        /// Name = 'AddressId'.
        /// </summary>
        public const string AddressId = "151ac8d6-c95a-4af2-9b45-2a580588dd05";

        /// <summary>
        /// Name = 'Address.Name'.
        /// </summary>
        public const string AddressName = "151ac8d6-c95a-4af2-9b45-2a580588dd05.5800e63b-1348-4a8f-856a-ed44bc6e1dba";

        /// <summary>
        /// Name = 'Address.Number'.
        /// </summary>
        public const string AddressNumber = "151ac8d6-c95a-4af2-9b45-2a580588dd05.27136ac1-bed9-41ab-b483-50a2f232c5d5";

        /// <summary>
        /// Name = 'CreatedByUserId'.
        /// </summary>
        public const string CreatedByUserId = "5e15c12c-d749-4c46-bb10-528b9bdf053d";

        /// <summary>
        /// Name = 'CreatedOn'.
        /// </summary>
        public const string CreatedOn = "58a1f66a-18c7-413a-a0c9-eff492892320";

        /// <summary>
        /// Name = 'FunctionId'.
        /// </summary>
        public const string FunctionId = "5b072d9d-df48-4f38-a8f1-994c2f19d8b5";

        /// <summary>
        /// Name = 'Id'.
        /// </summary>
        public const string Id = "a3481ac3-526c-4912-a026-8fb09147ad7a";

        /// <summary>
        /// Name = 'LastModifiedByUserId'.
        /// </summary>
        public const string LastModifiedByUserId = "35f34fbe-b662-4aec-939f-f13afa49dd84";

        /// <summary>
        /// Name = 'LastModifiedOn'.
        /// </summary>
        public const string LastModifiedOn = "3d94124f-0a61-4646-b97c-bcb7f0ea2d95";

        /// <summary>
        /// Name = 'Notes'.
        /// </summary>
        public const string Notes = "d383d391-3a86-46c4-81a2-e49d7a0feafc";

        /// <summary>
        /// Name = 'ProjectId'.
        /// </summary>
        public const string ProjectId = "dfb61f6c-274d-49bd-b384-0eb274d44398";
    }
}
