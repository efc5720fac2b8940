/*
 * Constant ids for yearly address accounts, in alphabetical order after ObjectId. They cover
 * record bookkeeping fields, leave and absence totals, hour balances, the Year and an employee
 * reference. EmployeeName is the only dotted id.
 */
namespace fenriRen.BusinessObjects
{
    public static class AddressYearAccountsBo
    {
        public const string ObjectId = "207b3790-f62b-44f1-a797-c79987532081";
        public const string AccessPermissionIds = "c1e7cdc9-721b-441e-b941-b571b504cd4c";
        public const string AnnualLeave = "c05e9205-7015-4a8a-be2e-57dcaaa98280";
        public const string Archived = "2dacae27-68e6-470c-8fb3-7222bacc24d8";
        public const string ClientId = "e6d464d9-d910-4008-af1c-f0a999fa1677";
        public const string CreatedByUserId = "c686cec9-dd65-4f0c-9145-04ddc8f2aff4";
        public const string CreatedOn = "23c1ff3a-f903-4022-859a-fab3825f0dc6";
        public const string EmployeeId = "ecc0ef09-7548-47fc-b156-06c5f92c840a";
        /// <summary>
        /// This is the EmployeeId value followed by a dot and the same suffix that
        /// AddressContactBo.AddressName appends to AddressId.
        /// </summary>
        public const string EmployeeName = "ecc0ef09-7548-47fc-b156-06c5f92c840a.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        /// <summary>
        /// The current-year and previous-year balances have ids separate from TotalHoursBalance
        /// further down. Nothing in this class relates their values.
        /// </summary>
        public const string HoursBalanceFromCurrentYear = "0cef2a64-5707-4cea-bdb4-66e165d5dc62";
        public const string HoursBalanceFromPreviousYear = "1ed1ddec-9fc0-4cd5-9e4e-67f1589f97d2";
        public const string Id = "d0bb697a-dbfb-48fb-b86a-7ee6cda1d0c3";
        public const string LastModifiedByUserId = "33b8956f-5f6a-4952-be06-485980c722c8";
        public const string LastModifiedOn = "9abcb3aa-a431-4491-8424-e683fc655ca1";
        public const string Notes = "b8cea36f-d2ac-41e9-b809-8c16db0a4469";
        public const string OtherAbsence = "5c63cdc3-c048-4888-a55d-134b2c410efb";
        /// <summary>
        /// RemainingLeave and RemainingLeaveFromPreviousYear are distinct field ids despite the
        /// shared prefix.
        /// </summary>
        public const string RemainingLeave = "f56a9812-4967-4ece-a502-c40a66b4cc4e";
        public const string RemainingLeaveFromPreviousYear = "f70c5ea9-6e17-4873-8f4f-1d55d6fa4a8e";
        public const string Sickness = "daf0132d-8f65-4d7b-a655-d600bab054e6";
        public const string SicknessOfChild = "eaa9e0c4-0cb0-4e3d-a396-c12b7a22632e";
        public const string TakenLeave = "4f33b4f6-71ca-4555-bbf5-0dee4a578c07";
        public const string TotalAbsence = "7607d7d8-eda8-42aa-b59f-b68b4e495af6";
        public const string TotalHoursBalance = "2f9a6252-e3dc-45e7-bdf3-a78b05e248b0";
        public const string TotalLeave = "4125793a-4bc3-42f4-bffa-80c61c7bffd1";
        public const string Year = "ab39256e-5f4e-4be9-8375-3c6f72b1121f";
    }
}
