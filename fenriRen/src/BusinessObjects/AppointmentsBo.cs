/*
 * Holds string constants that name the fields of an appointment, plus four lookups that turn
 * numeric code strings into German labels. The lookups cover recurrence, calendar request answer,
 * participation status and group appointment type. Name and color constants are built as the
 * matching Id constant's value, a dot, and a second GUID. Some of these second GUIDs match values
 * defined in AddressBo or in this class. The lookups share no state. Each one compares its input
 * by ordinal string equality, and all of them except GetRecurrence return an empty string for
 * codes they do not list.
 */
namespace fenriRen.BusinessObjects
{
    public static class AppointmentsBo
    {
        public const string ObjectId = "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae";
        public const string Id = "30a3751e-ee60-4bcf-88c0-ee036d1ac781";
        public const string Number = "19691271-d048-45db-81dd-5ff1f2933fb0";
        public const string Description = "7988e51b-e819-48d2-b562-d079304008c7";
        public const string AddressId = "d3c7e068-2e8a-4298-9999-18eb76606c9b";
        public const string AddressName = "d3c7e068-2e8a-4298-9999-18eb76606c9b.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string AddressContactId = "b7fb5c8e-411b-4eb9-b7e9-0e1409a01605";
        public const string AddressContactName = "b7fb5c8e-411b-4eb9-b7e9-0e1409a01605.390e7cd0-3976-4017-acc6-48998c249ca9";
        public const string Place = "2f62d4a4-6657-4b23-9b88-d441a9117927";
        public const string FullDay = "edac2373-7a18-4b86-97f2-de72cb463904";
        public const string Finished = "3b42a409-1bff-41b3-9c6d-53b0236b48b7";
        public const string Private = "9f0965e8-e9e0-41ef-93b2-081fba60d867";
        public const string Name = "162a201a-3a11-4333-bbd6-2d6e8f3fb796";
        public const string ParticipatingContactIds = "9d64092f-f554-4e3a-9583-063ffccf87db";
        public const string StatusId = "8ce0a3c1-9628-416a-934a-614082e84157";
        /// <summary>
        /// StatusName and StatusColor both start with StatusId's exact value. Only the segment
        /// after the dot tells the two apart.
        /// </summary>
        public const string StatusName = "8ce0a3c1-9628-416a-934a-614082e84157.d188cec7-569a-40ac-9fb5-ceb5839bc37d";
        public const string StatusColor = "8ce0a3c1-9628-416a-934a-614082e84157.4cd49bd0-daf0-49a3-9c9f-75ffc16a9471";
        public const string Begin = "eac8d708-dd43-46ce-b2e3-5ba98a4c27de";
        public const string End = "3ccd8dff-5e73-4b0c-ad36-1aade993de94";
        public const string CategoryId = "2864bd18-693e-4820-af29-476fa074eafe";
        public const string CategoryName = "2864bd18-693e-4820-af29-476fa074eafe.0a7437dd-0298-4041-a0c1-327f6df014b3";
        public const string CategoryColor = "2864bd18-693e-4820-af29-476fa074eafe.ca70e09b-fbf7-4857-b23e-377562bf84cf";
        public const string ParticipatingContactStatuses = "8a63669d-f4b8-4a96-988e-26f2f52b79e9";
        public const string ParticipatingContactEMailAddresses = "497d7203-657c-4e03-8b92-f337434c489a";
        public const string EmployeeId = "5902176b-c6ba-4f2a-a23f-1112c7e40717";
        public const string EmployeeName = "5902176b-c6ba-4f2a-a23f-1112c7e40717.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        /// <summary>
        /// The suffixes of EmployeeFirstName and EmployeeLastName equal
        /// AddressBo.NameAdditionFirstName and AddressBo.CompanyLastName, so those constants are
        /// tied to values held in AddressBo.
        /// </summary>
        public const string EmployeeFirstName = "5902176b-c6ba-4f2a-a23f-1112c7e40717.20a57510-05f9-41ee-acbe-ee13a9410721";
        public const string EmployeeLastName = "5902176b-c6ba-4f2a-a23f-1112c7e40717.976c6d19-7159-4e6b-955a-56b681e2d970";
        public const string ParticipationStatus = "520cb238-6350-4b3f-8288-61e7f13d5b2f";
        public const string Priority = "b58040d5-bc24-4641-9189-272516309d67";
        public const string ProjectId = "33cbead5-b227-4b86-9837-aa616e70f8d8";
        public const string ProjectName = "33cbead5-b227-4b86-9837-aa616e70f8d8.ae40d51c-30ad-4823-bb7e-0c523e115816";
        public const string Duration = "077a9f58-88b3-4d5c-baed-636d3a41760c";
        public const string ReminderTime = "5a1b902e-3dc0-4f35-8f33-428e6a4e770a";
        public const string ReminderTimeSpanValue = "3b85a0a6-7638-45d8-b3b2-e03313e62ca7";
        public const string ReminderTimeSpan = "47705ecd-b683-46b9-8d6d-5ade9c973fd2";
        public const string OrganizerId = "ece60965-43d7-4f27-9574-082c19acaec1";
        public const string OrganizerName = "ece60965-43d7-4f27-9574-082c19acaec1.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string OrganizerUserId = "4231df1e-d852-4b45-ae09-9338f1b8fbae";
        public const string InviteInternalParticipants = "9d43c97b-4e91-4888-bd06-23140e557208";
        public const string InviteExternalParticipants = "ab45d3ad-b5ba-4a71-9716-52135a4f4be1";
        public const string ICalendarGuid = "ed5099e9-a033-4368-9f8e-96e0ccc4a4e9";
        public const string ICalendarSequence = "0e3ee088-a0d6-424a-a5b1-9bf13252c4bf";
        public const string CreatingAbsenceId = "21a5d68b-b879-4530-9b61-a45a7e3ecae7";
        public const string EmployeeUserId = "48d0fe3a-3daa-4120-8cb1-38047b48ec15";
        public const string GroupAppointmentType = "79ce3459-ec71-4d96-b7fc-b337d25a50e5";
        public const string Converted = "642440f9-08b7-4d8a-ab04-58e11f3ad8e7";
        public const string Recurrence = "25564c91-7435-4254-bc7a-d60d5c6d0115";
        public const string ExternalOrganizer = "483985a6-634f-4207-9ae0-22d0c9d2aa1c";
        public const string ExternalOrganizerContactId = "fd67638e-c3b9-4ff5-bd00-c2bdce3ecad5";
        public const string ExternalOrganizerContactName = "fd67638e-c3b9-4ff5-bd00-c2bdce3ecad5.390e7cd0-3976-4017-acc6-48998c249ca9";
        public const string GroupMasterAppointmentId = "11b9a2db-bc21-408b-9ab5-240b6bb6cd6c";
        /// <summary>
        /// The suffix after GroupMasterAppointmentId's value is this class's own Name constant.
        /// </summary>
        public const string GroupMasterAppointmentName = "11b9a2db-bc21-408b-9ab5-240b6bb6cd6c.162a201a-3a11-4333-bbd6-2d6e8f3fb796";
        public const string ICalendarRequestAnswer = "50117073-b7be-4bcb-a8b6-4257595141a4";
        public const string ReminderType = "7df1813f-27ab-4a06-8286-1dacdd322b82";

        /// <summary>
        /// Only the exact string "1" gives "Einmalig". Every other input, including null, an empty
        /// string or " 1", gives "Mehrmalig", so an unknown value is never reported as empty here.
        /// </summary>
        public static string GetRecurrence(string recurrence)
        {
            if (recurrence != "1")
                return "Mehrmalig";

            return "Einmalig";
        }

        /// <summary>
        /// This code set is not the one used by GetParticipationStatus. Here "2" yields "Mit
        /// Vorbehalt" and "3" yields "Abgelehnt", while the participation-status lookup maps "2" to
        /// "Angenommen" and "4" to "Mit Vorbehalt". The two sets of codes are not interchangeable.
        /// Any unknown code, or null, returns string.Empty.
        /// </summary>
        public static string GetCalendarRequestAnswer(string id)
        {
            switch (id)
            {
                case "1":
                    return "Angenommen";
                case "2":
                    return "Mit Vorbehalt";
                case "3":
                    return "Abgelehnt";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Uses if-chains instead of a switch but returns the same labels as
        /// AppointmentParticipantsBo.GetParticipationStatus for "1" to "4". The value "" equals
        /// string.Empty, so unknown or null input gives the same result in both.
        /// </summary>
        public static string GetParticipationStatus(string value)
        {
            if (value == "1")
                return "Antwort ausstehend";

            if (value == "2")
                return "Angenommen";

            if (value == "3")
                return "Abgelehnt";

            if (value == "4")
                return "Mit Vorbehalt";

            return "";
        }

        /// <summary>
        /// Codes "1" to "3" each map to one label, and any other value, including null, returns an
        /// empty string. For example, "4" falls past all three checks and returns "".
        /// </summary>
        public static string GetGroupAppointmentType(string value)
        {
            if (value == "1")
                return "Haupttermin";

            if (value == "2")
                return "Interner Untertermin";

            if (value == "3")
                return "Externer Untertermin";

            return "";
        }
    }
}
