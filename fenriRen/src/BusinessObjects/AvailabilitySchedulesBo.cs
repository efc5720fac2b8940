/*
 * Constant ids for availability schedules. There is one set of Active, Begin, Break, End and Hours
 * field ids for each weekday, plus a WeeklyHours id and shared bookkeeping ids such as ClientId,
 * CreatedOn and Archived. After ObjectId, every constant is sorted alphabetically by name. As a
 * result, the weekdays within each group run Friday, Monday, Saturday, Sunday, Thursday, Tuesday,
 * Wednesday rather than in calendar order.
 */
namespace fenriRen.BusinessObjects
{
    public static class AvailabilitySchedulesBo
    {
        public const string ObjectId = "3022c322-8f8f-4352-a5a7-b3dfd55211e9";
        public const string AccessPermissionIds = "45f6a6bc-6d69-4687-a807-0e2cc7b647f1";
        /// <summary>
        /// Seven Active ids follow, one per weekday. Code that walks the week must pick them by
        /// name, because their position here is alphabetical, with Friday first and Monday second.
        /// </summary>
        public const string ActiveFriday = "bbed79f1-8bb3-4ce3-8d07-c8b8a1e0e223";
        public const string ActiveMonday = "5016099d-b92a-4a15-96b5-545b70184296";
        public const string ActiveSaturday = "cb4d9e5d-0fe4-4c59-8763-26142a2c4606";
        public const string ActiveSunday = "a642994e-bc73-4ee4-8651-9bd84c763782";
        public const string ActiveThursday = "e05109a0-3eb7-452f-a98f-1e0720b03c14";
        public const string ActiveTuesday = "58257130-cb31-4ca0-9318-74b852709d90";
        public const string ActiveWednesday = "4db53fe7-e6f5-4a16-ba6f-aab3cdb00607";
        public const string Archived = "29e36f10-0516-46a5-95d6-de808c83fbc7";
        /// <summary>
        /// Begin ids, one per weekday, in the same alphabetical day order as the Active group.
        /// </summary>
        public const string BeginFriday = "6d5689b5-22a9-40ce-b82c-97d9d50642ac";
        public const string BeginMonday = "2954a439-92e9-4f13-9711-06ed09a64cd4";
        public const string BeginSaturday = "8be518fa-fdb0-481d-ae3c-e86d9381fd75";
        public const string BeginSunday = "d95d4b1b-3afe-4f42-9b4f-639f7d44e222";
        public const string BeginThursday = "c143db7f-0a65-408b-8516-921f23639ae2";
        public const string BeginTuesday = "1a1c08ed-1458-456e-95f7-c680636cb2d1";
        public const string BeginWednesday = "f2877330-170e-49f7-83e5-6cd3f869cb18";
        /// <summary>
        /// Break ids, again seven, in alphabetical day order.
        /// </summary>
        public const string BreakFriday = "b19ef5c6-7a4b-4651-b395-d2d7c191b49e";
        public const string BreakMonday = "bc13248f-2d6b-4773-8d61-1eb87fb255a9";
        public const string BreakSaturday = "474fdc6a-a5c5-4843-8523-105375f39ea5";
        public const string BreakSunday = "1c1f5633-626e-44d0-a55f-422a22a38aad";
        public const string BreakThursday = "ca8796c2-fba1-4352-b523-3b640ca5b63f";
        public const string BreakTuesday = "b637c258-69a7-48b5-ad12-a8675e380501";
        public const string BreakWednesday = "a39f968d-c21e-4ee0-8ba0-d59ddd6a12de";
        public const string ClientId = "cf080901-0a48-4ad8-9a15-93d4f8cbefb2";
        public const string CreatedByUserId = "7ab1cbd6-3957-489c-98b4-6311159887f1";
        public const string CreatedOn = "af8a66a0-7658-4662-b875-01efde4ddec7";
        /// <summary>
        /// End ids for the seven days, in the same order as the other day groups.
        /// </summary>
        public const string EndFriday = "122f1aa4-b743-4647-aee7-e7856f764576";
        public const string EndMonday = "6bd17dc4-29c7-4488-93b4-1feca18b4205";
        public const string EndSaturday = "3f586aec-fe96-41ab-8ee0-1a9c0de206ba";
        public const string EndSunday = "5773a78d-d20a-45a4-be87-ac9e7e709535";
        public const string EndThursday = "683b88e0-60e7-4330-a3d1-c9f1a72bd31e";
        public const string EndTuesday = "08323ac3-e03e-4bd8-8624-1800403b7bdb";
        public const string EndWednesday = "ff9ff07a-aca0-4503-87e2-ee68626236d6";
        /// <summary>
        /// Hours ids, one per weekday. WeeklyHours is a separate id at the end of the class, and
        /// nothing here derives it from these seven.
        /// </summary>
        public const string HoursFriday = "7ded702c-cd5d-4388-970b-e62e4f5a27d3";
        public const string HoursMonday = "0a9c92bd-c11a-42e3-a706-e1541e70c966";
        public const string HoursSaturday = "7ce8929a-db2c-47a8-a190-adf14d21236a";
        public const string HoursSunday = "ade04925-9b81-4521-ad25-09b7d0d7856a";
        public const string HoursThursday = "eda82d47-4331-4e64-85cb-461ae8497266";
        public const string HoursTuesday = "4bf2d0b9-f6cf-4c3e-985a-95de0c5d04cf";
        public const string HoursWednesday = "1863310f-d86c-478b-bfde-e1117898a3f2";
        public const string Id = "ccef644a-87f7-4626-a120-2d1516911198";
        public const string LastModifiedByUserId = "6f576cc7-85a6-48b7-8b27-8ced36daedab";
        public const string LastModifiedOn = "9a2e5547-d338-43d7-9413-73c126b2cbab";
        public const string Name = "2ac66e86-c610-4f9b-83d7-bc759faa7f7d";
        public const string Notes = "da7fa424-9d22-49b6-bfe6-1cc1291c77d7";
        public const string WeeklyHours = "39aa833d-8794-453b-a09b-f21438a20cfd";
    }
}
