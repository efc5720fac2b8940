/*
 * Maps the attributes of a time tracking entry to fixed string keys and turns a status code,
 * passed as text, into a German label. As in TicketBo, each dotted value starts with the value of
 * an Id constant and a dot. EmployeeName shares its second segment with CustomerName and
 * EmployeeInChargeName in TicketBo. The keys are compile-time constants embedded in callers at
 * build time, and the single lookup method keeps no state.
 */
namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Business Object for TimeTrackingEntries.
    /// </summary>
    public static class TimeTrackingEntriesBo
    {
        public const string ObjectId = "c33e3275-a2f8-4393-a13a-488d71dcbc20";
        public const string AccessPermissionIds = "5d348503-c29d-417a-849e-b707885f02a1";
        /// <summary>
        /// From this key on, the constants are in alphabetical order of their names, with ObjectId
        /// and AccessPermissionIds placed before them.
        /// </summary>
        public const string AccommodationAllowance = "e8a89405-f7dc-4bb4-9020-7bd2c327aabd";
        public const string AppliedHoursForCosts = "d8b65b52-43cd-499f-beeb-43c8e84c66bf";
        public const string ApprovedHours = "f01c169e-62d7-49c0-be78-51a42454d8de";
        public const string Archived = "bf42c8d6-5866-4dd5-b17e-b2abde414f4f";
        public const string Begin = "55843ced-874f-4f90-b027-12bfe3d058e3";
        public const string BeginTime = "4d24d5c3-0052-4cbc-8754-71d84bab8560";
        public const string Break = "547c4e2a-3e71-4e4b-8b62-48dbe0a07d5c";
        public const string CategoryId = "9d8e72c4-51f1-4b80-b8a6-37afba791fa3";
        public const string CategoryName = "9d8e72c4-51f1-4b80-b8a6-37afba791fa3.f3a57555-f8ec-457a-add7-36c9ae766ad9";
        public const string ClientId = "df19e29f-7086-4bff-8f11-e616d5afaa46";
        public const string CostCentreId = "78f3a629-6068-4440-bafc-a17b212e76c2";
        public const string CreatedByUserId = "f37cfd66-d172-4d21-8a94-0343f4b79d16";
        public const string CreatedOn = "167c01e4-1d38-4cca-a6e9-323dbc062e9c";
        public const string Date = "b6287ea9-a343-41d7-ad4f-c57f952d4acc";
        public const string Description = "b260148d-5075-424a-a843-ce496f055645";
        public const string EmployeeCalculatedHourlyRate = "5ac912f3-e52d-42f1-b66b-e16c0407d01d";
        public const string EmployeeCosts = "4802e196-41a4-49e3-ae60-d7256b3982b4";
        public const string EmployeeHourlyWage = "41315c21-9c6d-462f-98c7-422c272d8ed1";
        public const string EmployeeId = "cd7399f3-d288-46a4-ba8b-e2211f8419c4";
        public const string EmployeeName = "cd7399f3-d288-46a4-ba8b-e2211f8419c4.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string EmployeeWage = "296182ad-a2c9-402b-a01b-1df67a1240a3";
        public const string End = "827198e3-cfe0-4ca0-8977-736356f0e961";
        public const string EndTime = "0ee39b32-3c53-4869-852a-67db281835d4";
        public const string Hours = "7bc7ec05-be1d-48e7-807b-da9f86eb11e3";
        public const string Id = "19cf59e9-5722-47aa-b031-e1be1927508d";
        public const string LastModifiedByUserId = "af8e36a8-efeb-4dd3-82ee-70ece3799c6d";
        public const string LastModifiedOn = "c2d08cfe-573a-42e0-a170-b49dde53cb74";
        public const string Name = "4b8d2efe-8112-413d-b8e9-0868d7f1f454";
        public const string Notes = "86e9c707-fbe9-4f9f-bd0e-017032951299";
        public const string Number = "a8f33745-924f-4f91-a972-5ec50a18acbd";
        /// <summary>
        /// ProjectName and ProjectNumber both begin with this value and a dot, so changing it means
        /// changing both of them.
        /// </summary>
        public const string ProjectId = "4c25a7c1-33df-4455-a881-e513336e3a4f";
        public const string ProjectName = "4c25a7c1-33df-4455-a881-e513336e3a4f.ae40d51c-30ad-4823-bb7e-0c523e115816";
        public const string ProjectNumber = "4c25a7c1-33df-4455-a881-e513336e3a4f.094418ad-9d64-42f0-8d7d-90be7f37e327";
        public const string Region = "ec6e5872-3846-4d05-b24a-a7931030c025";
        /// <summary>
        /// GetStatusName below takes codes named after this attribute and labels the values "1" to
        /// "4".
        /// </summary>
        public const string Status = "4d4f5c65-ba3d-4b56-8b98-3562f17ed4bc";
        public const string TargetHours = "8d30a59d-3aca-4cb1-81cc-13311f92666e";
        public const string TimeAccountHours = "c1068d19-8351-4cd1-976c-5bed86f0403f";
        public const string WorkingTimeSchedule = "fcce89a8-cdef-4933-a09d-3282fc0894ed";
        public const string Year = "5fd9b5b6-3416-4dfd-84e6-12aff681ee2d";

        /// <summary>
        /// Gets the translated string of status enum values.
        /// </summary>
        /// <param name="status">The given status id number.</param>
        /// <returns>The translated string.</returns>

        public static string GetStatusName(string status)
        {
            // The match is exact and case-sensitive, as in the TicketBo lookups: "3" gives
            // "Genehmigt", while "03", " 3" or null go to default.
            switch (status)
            {
                case "1":
                    return ("Vorerfasst");

                case "2":
                    return ("Beantragt");

                case "3":
                    return ("Genehmigt");

                case "4":
                    return ("Abgelehnt");

                // Unlike the TicketBo lookups, an unknown code gives an empty string rather than
                // null, so the result can be shown or concatenated without a null check. Since no
                // case returns an empty label, an empty result means the code did not match.
                default:
                    return "";
            }
        }
    }
}
