/*
 * Constants for a ticket status: id, name and color, then Change* flags paired with New* values.
 * The pairs cover access permissions, the employee in charge, the finished state and the
 * processing stack.
 */
namespace fenriRen.BusinessObjects
{
    public static class TicketStatusBo
    {
        public const string ObjectId = "ed08fdda-33f1-4abd-ac1a-2669a77800ae";
        public const string Id = "da6b2221-f71a-4552-a249-20bb01df0142";
        public const string Name = "03059d12-5a33-4084-92a8-48c72b085bf0";
        public const string Color = "f3f76e8a-595c-4901-88e9-3a38564199f0";
        public const string ChangeAccessPermission = "530cad6f-5ead-4835-a55f-e7f7a9702e33";
        public const string ChangeEmployeeInCharge = "467c3a5f-6dad-4438-b30b-90bd0f5acc63";
        public const string ChangeFinished = "2e2f1264-c5ba-4194-a902-f99a0d75d580";
        public const string ChangeProcessingStack = "87ef3da7-1a29-4508-b960-b6471877f544";
        /// <summary>
        /// Each Change* constant has a matching New* constant. The New*Name keys are dotted keys
        /// that start with the GUID of their New*Id constant.
        /// </summary>
        public const string NewAccessPermissionIds = "bdcf6288-ad71-4e7c-b77b-054f1c1eac15";
        public const string NewEmployeeInChargeId = "f6e930fe-5033-4076-9eb1-518c229dfa10";
        public const string NewEmployeeInChargeName = "f6e930fe-5033-4076-9eb1-518c229dfa10.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string NewFinished = "9fba9ffc-6333-47db-9fae-a885b7d55301";
        public const string NewProcessingStackId = "c2affe45-c459-4677-8768-07cc92e225d5";
        public const string NewProcessingStackName = "c2affe45-c459-4677-8768-07cc92e225d5.3295ef06-3cdb-4667-a287-a5b13d04fb87";
    }
}
