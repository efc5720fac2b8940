/*
 * Holds the GUID strings that identify a project phase: ObjectId for the record type and one GUID
 * per field. Because these are const, the compiler copies each value into the code that reads it,
 * so editing a value means rebuilding that code. Most constants are a single GUID. CategoryName,
 * MainEmployeeInChargeName, ProjectName and StatusName instead join two GUIDs with a dot, and the
 * first part is the GUID of the matching Id constant.
 */
namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and only code in this assembly
    /// can reference these constants.
    /// </summary>
    static class ProjectsPhasesBo
    {
        public const string ObjectId = "15c6b0fa-039e-4c95-983f-da1ac5fd31dc";
        public const string ActualDuration = "8736d369-9131-4125-b6e7-acb7e770f437";
        public const string ActualEffort = "8b425c50-b63a-42a7-84c6-8546d5a709cb";
        public const string ActualEnd = "351831be-430b-4a54-b3c0-6aa5fe6d8c95";
        public const string Archived = "ece78c27-70d2-41ab-a029-95488805d7d6";
        public const string Begin = "841eec21-eedf-4e25-a6dd-fd6009ab8110";
        public const string CategoryId = "194a4799-aeca-4c8d-b34f-4f7bf65339a7";
        /// <summary>
        /// CategoryName is CategoryId's GUID, a dot, then a second GUID. If CategoryId ever
        /// changes, its prefix here has to change with it.
        /// </summary>
        public const string CategoryName = "194a4799-aeca-4c8d-b34f-4f7bf65339a7.4174bf8b-c2b8-403f-ab84-dbc4850a8057";
        public const string Completion = "cafde5f4-31de-483e-9c09-992084c4d1a0";
        public const string CreatedByUserId = "00fc192e-349c-42cb-98ba-0861897160ed";
        public const string CreatedOn = "cbf76b16-1984-4d31-b892-96bfc71a264f";
        public const string EmployeeIds = "468507f3-a331-48e7-be5d-e813784166eb";
        public const string Finished = "2f02811b-7886-4253-ac75-c99f1c1ddffd";
        public const string Id = "51f06b7c-79ed-4efd-b6c6-ed2b7a4fec02";
        public const string LastModifiedByUserId = "497972af-a529-42de-8a7e-5f4546bc3e85";
        public const string LastModifiedOn = "e7445ea1-3f9a-4e02-bffe-8d5e48a114e9";
        public const string MainEmployeeInChargeId = "f27e0ec5-4e38-40c8-ab94-67e7a02030b5";
        /// <summary>
        /// The suffix after the dot also ends the employee, customer, representative and address
        /// name keys in SalesOpportunitiesBo, TasksBo and TicketStatusBo. Changing it here leaves
        /// those keys on the old value.
        /// </summary>
        public const string MainEmployeeInChargeName = "f27e0ec5-4e38-40c8-ab94-67e7a02030b5.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string Name = "cd9ff3a7-ca9a-4956-95d8-59999d353ad4";
        public const string Notes = "02ef5e3a-d3ce-484b-b3dd-9b6394dce24e";
        public const string ProjectId = "2b51aaa8-4d0b-43b7-90d9-d35f0631b907";
        public const string ProjectName = "2b51aaa8-4d0b-43b7-90d9-d35f0631b907.ae40d51c-30ad-4823-bb7e-0c523e115816";
        public const string ScheduledDuration = "07ed890e-970f-48e8-a9ad-25e1ff866264";
        public const string ScheduledEffort = "ac0acb20-879e-4767-8169-02b0552f25c8";
        public const string ScheduledEnd = "6ed3e7d2-3670-4e2f-b5e2-1fc63e159f6d";
        public const string StatusId = "a0136611-475b-452f-9d66-0386ba8160b0";
        public const string StatusName = "a0136611-475b-452f-9d66-0386ba8160b0.65ad196a-c3d1-4f79-83d8-9f6ed6d145e3";
    }
}
