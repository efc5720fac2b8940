namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Knowledge base entry.
    /// </summary>
    public static class KnowledgesBo
    {
        /// <summary>
        /// The object id.
        /// </summary>
        public const string ObjectId = "8d318a6d-f68a-4c15-af49-47ad273f82ce";

        /// <summary>
        /// Name = 'CategoryId'.
        /// </summary>
        public const string CategoryId = "5dc8baa2-32b2-4e6d-89aa-8e70d04e3125";

        /// <summary>
        /// Name = 'Category.Name'.
        /// </summary>
        public const string CategoryName = "5dc8baa2-32b2-4e6d-89aa-8e70d04e3125.f2dadfcc-5000-4154-8ed4-0cfe84493351";

        /// <summary>
        /// Name = 'Category.Color'.
        /// </summary>
        public const string CategoryColor = "5dc8baa2-32b2-4e6d-89aa-8e70d04e3125.b501c9a3-fb49-4dec-ba10-27bf40878778";

        /// <summary>
        /// Name = 'AccessPermissionIds'.
        /// </summary>
        public const string AccessPermissionIds = "df51572c-ee8e-4b43-a54c-12930dbc40c7";

        /// <summary>
        /// Name = 'Archived'.
        /// </summary>
        public const string Archived = "3eecb4c8-43ac-41cf-8142-bf78a43a8fa6";

        /// <summary>
        /// Name = 'ClientId'.
        /// </summary>
        public const string ClientId = "188a9ae1-6f99-46a1-8804-3924b113c9a7";

        /// <summary>
        /// Name = 'Client.Name'.
        /// </summary>
        public const string ClientName = "188a9ae1-6f99-46a1-8804-3924b113c9a7.6fa2af1b-b974-45d1-9999-9c601963ff78";

        /// <summary>
        /// Name = 'CreatedByUserId'.
        /// </summary>
        public const string CreatedByUserId = "ff767ec6-6df7-479c-a016-5a8a5277b757";

        /// <summary>
        /// Name = 'CreatedByUser.Name'.
        /// </summary>
        public const string CreatedByUserName = "ff767ec6-6df7-479c-a016-5a8a5277b757.80d56354-9de7-4a73-b7a9-f2c1fa970952";

        /// <summary>
        /// Name = 'CreatedOn'.
        /// </summary>
        public const string CreatedOn = "1ec6b5da-2e26-4e31-8793-523c68bcbfc3";

        /// <summary>
        /// Name = 'EmployeeForQueriesId'.
        /// </summary>
        public const string EmployeeForQueriesId = "1235608a-1651-4175-9299-d35a170149c8";

        /// <summary>
        /// Name = 'EmployeeForQueries.Name'.
        /// </summary>
        public const string EmployeeForQueriesName = "1235608a-1651-4175-9299-d35a170149c8.5800e63b-1348-4a8f-856a-ed44bc6e1dba";

        /// <summary>
        /// Name = 'Id'.
        /// </summary>
        public const string Id = "8d0c23c8-90b8-43ca-8a6f-668430664a16";

        /// <summary>
        /// Name = 'Issue'.
        /// </summary>
        public const string Issue = "c40edb6e-aa08-4b22-8f71-29d41a6b4dcf";

        /// <summary>
        /// Name = 'KeywordIds'.
        /// </summary>
        public const string KeywordIds = "2441f574-0bda-4893-ac7a-ddcbf1d6545b";

        /// <summary>
        /// Name = 'Keyword.Name'.
        /// </summary>
        public const string KeywordName = "2441f574-0bda-4893-ac7a-ddcbf1d6545b.3fc627b6-b32e-4e57-ad5b-9088129c532f";

        /// <summary>
        /// Name = 'LastModifiedByUserId'.
        /// </summary>
        public const string LastModifiedByUserId = "74871be2-1870-4065-9983-477d70f2e58f";

        /// <summary>
        /// Name = 'LastModifiedByUser.Name'.
        /// </summary>
        public const string LastModifiedByUserName = "74871be2-1870-4065-9983-477d70f2e58f.80d56354-9de7-4a73-b7a9-f2c1fa970952";

        /// <summary>
        /// Name = 'LastModifiedOn'.
        /// </summary>
        public const string LastModifiedOn = "bb8a5687-176c-48df-8802-5fbd90ac29cd";

        /// <summary>
        /// Name = 'Name'.
        /// </summary>
        public const string Name = "e1784bfd-e406-43aa-9a36-188b5b1453e8";

        /// <summary>
        /// Name = 'Notes'.
        /// </summary>
        public const string Notes = "f4a9433a-66eb-40ec-a36e-9db35e1d8013";

        /// <summary>
        /// Name = 'Number'.
        /// </summary>
        public const string Number = "d32eecf5-7cde-40ae-a92a-e838024f5e7b";

        /// <summary>
        /// Name = 'Solution'.
        /// </summary>
        public const string Solution = "420796a8-2145-41fc-8d98-cbe79dd44748";

        /// <summary>
        /// Name = 'StatusId'.
        /// </summary>
        public const string StatusId = "6deae6e7-c172-4cc3-9fe3-ce58c691ae1e";

        /// <summary>
        /// Name = 'Status.Name'.
        /// </summary>
        public const string StatusName = "6deae6e7-c172-4cc3-9fe3-ce58c691ae1e.f4cbe4ff-7f1a-448c-853d-f7ccdfde8148";

        /// <summary>
        /// Name = 'Status.Color'.
        /// </summary>
        public const string StatusColor = "6deae6e7-c172-4cc3-9fe3-ce58c691ae1e.41f2c7ba-c9b5-4307-9fc5-12954f030e0a";

        /// <summary>
        /// Name = 'TopicId'.
        /// </summary>
        public const string TopicId = "24cecd7a-a8f0-452c-8bce-728b61e20d2d";

        /// <summary>
        /// Name = 'Topic.Name'.
        /// </summary>
        public const string TopicName = "24cecd7a-a8f0-452c-8bce-728b61e20d2d.b55aa1c9-1666-446b-8e9d-5a596dddc1fc";

        /// <summary>
        /// Name = 'UseVersioning'.
        /// </summary>
        public const string UseVersioning = "0ea15390-c1ce-4e68-bf3b-5258c1ec9a1a";
    }
}
