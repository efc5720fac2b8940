/*
 * Holds string constants that name the fields of an absence record, together with one lookup that
 * turns a numeric absence-type code into a German display label. Most constants are single
 * GUID-form strings. A few are two GUIDs joined by a dot, and the first part repeats the value of
 * another constant in this class. The constants have no logic of their own. The lookup depends on
 * no other member and keeps no state.
 */
namespace fenriRen.BusinessObjects
{
    public static class AbsencesBo
    {
        public const string ObjectId = "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272";
        public const string Absence = "e494c67b-073b-4204-a70e-4889c5f7d470";
        public const string AbsenceType = "039e8130-0907-4224-933e-19b4658497e4";
        public const string AccessPermissionIds = "d9512e8c-39ca-4a0f-859b-7ffdba21a1a3";
        public const string Archived = "6e276e14-40a2-4df3-a5b6-f42ad99d26c6";
        public const string Begin = "97893172-b673-498d-a2f1-6189fb8a8cdd";
        public const string CategoryId = "12a764ee-19dc-4f96-a22d-126c39335b7a";
        /// <summary>
        /// CategoryName and CategoryColor both begin with CategoryId's exact value, then a dot,
        /// then a second GUID. If CategoryId's value changes, these two strings no longer share its
        /// prefix unless they are changed with it.
        /// </summary>
        public const string CategoryName = "12a764ee-19dc-4f96-a22d-126c39335b7a.98d09723-c963-4a22-94f8-7417e1c866bb";
        public const string CategoryColor = "12a764ee-19dc-4f96-a22d-126c39335b7a.6b96ba3c-df61-4dfa-ad24-629bb3399048";
        public const string ClientId = "67c2bb06-0cba-4f85-93ed-5081ce0270a7";
        public const string CreatedByUserId = "9586c39b-18f7-4fb7-9861-5da85ccb3472";
        public const string CreatedOn = "5ca9f537-3e21-48af-bac1-bad3c4b3a2aa";
        public const string Dates = "ca40bfc3-fbe0-4f1e-a1a4-9af6ba103534";
        public const string Description = "a16d51d4-6a5c-45ee-b161-c66a3c32d13c";
        public const string EmployeeId = "2b1195d5-b544-4f98-9a09-235c66811025";
        /// <summary>
        /// Built as EmployeeId's value, a dot, and the value of AddressBo.Name. The same suffix
        /// appears in several name constants in AddressBo and AppointmentsBo.
        /// </summary>
        public const string EmployeeName = "2b1195d5-b544-4f98-9a09-235c66811025.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string End = "a05bb361-3743-401c-955e-55e2ea16d9af";
        public const string Id = "47b6bf92-3e18-415f-aa44-27fd06cd343d";
        public const string LastModifiedByUserId = "b1583d6e-55ca-4913-8c30-52b6ff26ba07";
        public const string LastModifiedOn = "063e5bda-d377-40df-8495-bbf0fbb6c398";
        public const string Name = "6ebba83a-c3f5-4545-afae-30e09d13dfa1";
        public const string Notes = "83478138-9e7b-4c5f-9109-4d62006794d3";
        public const string Number = "75ac0c15-75cb-413b-8bdc-b2719889ba0f";
        public const string Status = "8473740b-2b8f-4d8e-8a39-3c0d9b9b1382";
        public const string Template = "191160a3-32ad-4284-ab99-ab49fac8fd7a";
        public const string TimeframeType = "0b926680-0f27-4fca-932c-6e52416e0019";
        public const string WorkingTimeSchedule = "8e7f19cd-c252-4b29-835d-43f2fc5e4f3e";
        public const string Year = "323d5a71-0c39-4836-8043-3fb61099880a";
        /// <summary>
        /// Compares the code by exact, case-sensitive ordinal string equality, so "01", " 1" or
        /// "1.0" do not match "1". A null input matches no case and falls to default, so every
        /// unknown input returns string.Empty instead of throwing.
        /// </summary>
        public static string GetAbsenceTypeName(string absenceType)
        {
            switch (absenceType)
            {
                case "1":
                    return "Urlaub";
                case "2":
                    return "Krankheit";
                case "3":
                    return "Krankheit des Kindes";
                case "4":
                    return "Feiertag";
                // Codes 5 through 998 have no case here. For example, "5" falls through to default
                // and produces an empty label.
                case "999":
                    return "Sonstiges";
                default:
                    return string.Empty;
            }
        }
    }
}
