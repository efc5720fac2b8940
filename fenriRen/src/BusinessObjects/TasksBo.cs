/*
 * Public constants for a task record: ObjectId for the type, then one GUID per field, from
 * scheduling (Start, Maturity, ControlTime, ReminderType) to completion and audit data. Each
 * dotted constant is a reference field's GUID, a dot, and a second GUID. For example, AddressName
 * begins with AddressId's GUID.
 */
namespace fenriRen.BusinessObjects
{
    public static class TasksBo
    {
        public const string ObjectId = "09d57755-b6b5-4d39-9532-b9e75072a39a";
        public const string Id = "77920dcf-bccf-48cd-8f7f-e4bc02111e2f";
        public const string AddressContactId = "af4c4157-5e93-4d7e-bf5c-0f64335817b6";
        /// <summary>
        /// The suffix equals the one in SalesOpportunitiesBo.CustomerContactName, so both
        /// contact-name keys end the same way.
        /// </summary>
        public const string AddressContactName = "af4c4157-5e93-4d7e-bf5c-0f64335817b6.390e7cd0-3976-4017-acc6-48998c249ca9";
        public const string AddressId = "6efa95fa-c337-4bb9-a497-c73a4750d47b";
        public const string AddressName = "6efa95fa-c337-4bb9-a497-c73a4750d47b.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string CategoryId = "5f743f2d-9b7a-4fea-b661-d6c8f0dbc1b0";
        /// <summary>
        /// The suffix is TaskCategoriesBo.Name.
        /// </summary>
        public const string CategoryName = "5f743f2d-9b7a-4fea-b661-d6c8f0dbc1b0.09e8bf5f-bc81-4ec5-87fc-5d5eca761308";
        public const string Completion = "65df75e0-fb17-441a-83e3-165c8bf53e9d";
        public const string ControlledByUserId = "5ccaf047-ee49-4195-abe9-77dcf78f9e65";
        /// <summary>
        /// Uses the same user-name suffix as TicketTimersBo.UserName.
        /// </summary>
        public const string ControlledByUserName = "5ccaf047-ee49-4195-abe9-77dcf78f9e65.80d56354-9de7-4a73-b7a9-f2c1fa970952";
        public const string ControlTime = "4d0b4327-ca70-4ec5-a85c-3e65794d83ac";
        public const string Description = "6e82e938-2441-45a4-8644-309d7f249665";
        public const string Effort = "04407ab0-a367-4b61-9a22-bf74b61edff4";
        public const string EmployeeInChargeId = "f24270b9-701e-444e-aad5-eba172ce366e";
        public const string EmployeeInChargeName = "f24270b9-701e-444e-aad5-eba172ce366e.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string Finished = "8aef988e-50fb-41ce-a3e9-ea061cfa93e2";
        public const string FinishedOn = "36143979-989f-49e2-83fc-0b5aa4617926";
        public const string Maturity = "2e87807d-f15d-43a9-a4c3-74b1953f95c1";
        public const string Name = "8a180517-4891-4025-95e3-9a54b8c4518e";
        public const string Number = "6ffac770-8d1d-4b0e-93ad-92614a532bc2";
        public const string Priority = "243c6709-3571-45d2-a088-111acf762715";
        public const string Private = "43e0cdfd-63f4-499c-83cc-a6f1ec96dc17";
        public const string ProcessingStackId = "83065bc2-ba55-4239-8d4e-2499cf1ff155";
        /// <summary>
        /// Uses the same processing-stack suffix as TicketStatusBo.NewProcessingStackName.
        /// </summary>
        public const string ProcessingStackName = "83065bc2-ba55-4239-8d4e-2499cf1ff155.3295ef06-3cdb-4667-a287-a5b13d04fb87";
        public const string ProjectId = "35929eb1-5b38-4bc8-868e-e181d06d19c8";
        /// <summary>
        /// Uses the same project-name suffix as ProjectsPhasesBo.ProjectName.
        /// </summary>
        public const string ProjectName = "35929eb1-5b38-4bc8-868e-e181d06d19c8.ae40d51c-30ad-4823-bb7e-0c523e115816";
        public const string ReminderType = "41bc8b5d-ca25-444a-9310-cca07604f34b";
        public const string Start = "8926449c-e09f-41c0-a305-d28beff8a685";
        public const string LastModifiedByUserId = "3bbcf0dc-914a-4330-88df-ef013c08eca0";
        public const string LastModifiedOn = "77557b91-bdd0-4adc-ab05-9227856d63a2";
        public const string CreatedOn = "be292086-e7f0-4374-b718-0e436624984c";
    }
}
