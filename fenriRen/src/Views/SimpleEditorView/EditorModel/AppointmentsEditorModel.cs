/*
 * Maps an appointment record, given as a list of XML elements, onto an Appointment for the simple
 * editor. The base class receives the object id and the field ids to request, and hands each
 * loaded record to ConvertRecordToItem. That method reads each property by field id through
 * GetRecordValue. The typed overload handles the flags, begin and end, the duration and the
 * calendar sequence number. Priority, participation status and group appointment type are each
 * read twice, once stored raw and once turned into a display name through ConnectionHelper or
 * AppointmentsBo.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.BusinessObjects;
using fenriRen.Helper;
using fenriRen.Models;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    /// <summary>
    /// Supplies the appointment-specific ids and mapping; loading and GetRecordValue come from
    /// BaseRecordModel&lt;Appointment&gt;.
    /// </summary>
    public class AppointmentsEditorModel : BaseRecordModel<Appointment>
    {

        /// <summary>
        /// Id of the object whose records this model loads.
        /// </summary>
        protected override string ObjectId => "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae";
        /// <summary>
        /// Field ids requested per record. Linked values come as pairs of a plain id and a dotted
        /// id starting with it, and ConvertRecordToItem stores the first in an Id property and the
        /// second in a Name property. This holds for category, status, project, address, address
        /// contact, employee, organizer, external organizer contact and group master appointment.
        /// An id must appear here in exactly the string form used in ConvertRecordToItem, dots
        /// included.
        /// </summary>
        protected override string[] LoadingFieldIds => new[] 
        {
            "30a3751e-ee60-4bcf-88c0-ee036d1ac781","19691271-d048-45db-81dd-5ff1f2933fb0",
            "162a201a-3a11-4333-bbd6-2d6e8f3fb796","2f62d4a4-6657-4b23-9b88-d441a9117927",
            "b58040d5-bc24-4641-9189-272516309d67","2864bd18-693e-4820-af29-476fa074eafe",
            "2864bd18-693e-4820-af29-476fa074eafe.0a7437dd-0298-4041-a0c1-327f6df014b3","8ce0a3c1-9628-416a-934a-614082e84157.d188cec7-569a-40ac-9fb5-ceb5839bc37d",
            "8ce0a3c1-9628-416a-934a-614082e84157","9f0965e8-e9e0-41ef-93b2-081fba60d867",
            "33cbead5-b227-4b86-9837-aa616e70f8d8.ae40d51c-30ad-4823-bb7e-0c523e115816","33cbead5-b227-4b86-9837-aa616e70f8d8",
            "d3c7e068-2e8a-4298-9999-18eb76606c9b","d3c7e068-2e8a-4298-9999-18eb76606c9b.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
            "b7fb5c8e-411b-4eb9-b7e9-0e1409a01605.390e7cd0-3976-4017-acc6-48998c249ca9","b7fb5c8e-411b-4eb9-b7e9-0e1409a01605",
            "5902176b-c6ba-4f2a-a23f-1112c7e40717","5902176b-c6ba-4f2a-a23f-1112c7e40717.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
            "48d0fe3a-3daa-4120-8cb1-38047b48ec15","520cb238-6350-4b3f-8288-61e7f13d5b2f",
            "eac8d708-dd43-46ce-b2e3-5ba98a4c27de","3ccd8dff-5e73-4b0c-ad36-1aade993de94",
            "077a9f58-88b3-4d5c-baed-636d3a41760c","edac2373-7a18-4b86-97f2-de72cb463904",
            "79ce3459-ec71-4d96-b7fc-b337d25a50e5","ece60965-43d7-4f27-9574-082c19acaec1.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
            "ece60965-43d7-4f27-9574-082c19acaec1","4231df1e-d852-4b45-ae09-9338f1b8fbae",
            "483985a6-634f-4207-9ae0-22d0c9d2aa1c","fd67638e-c3b9-4ff5-bd00-c2bdce3ecad5",
            "fd67638e-c3b9-4ff5-bd00-c2bdce3ecad5.390e7cd0-3976-4017-acc6-48998c249ca9","9d43c97b-4e91-4888-bd06-23140e557208",
            "ab45d3ad-b5ba-4a71-9716-52135a4f4be1","11b9a2db-bc21-408b-9ab5-240b6bb6cd6c",
            "11b9a2db-bc21-408b-9ab5-240b6bb6cd6c.162a201a-3a11-4333-bbd6-2d6e8f3fb796","50117073-b7be-4bcb-a8b6-4257595141a4",
            "9d64092f-f554-4e3a-9583-063ffccf87db","8a63669d-f4b8-4a96-988e-26f2f52b79e9",
            "497d7203-657c-4e03-8b92-f337434c489a","7988e51b-e819-48d2-b562-d079304008c7",
            "ed5099e9-a033-4368-9f8e-96e0ccc4a4e9", "0e3ee088-a0d6-424a-a5b1-9bf13252c4bf"
        };

        /// <summary>
        /// Builds one Appointment from a record; any Appointment property not set in the
        /// initializer keeps its default value.
        /// </summary>
        protected override Appointment ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields null rather than an empty Appointment, so callers must check
            // for it.
            if (record == null)
            {
                return null;
            }


            // PriorityName comes from ConnectionHelper, while ParticipationStatusName and
            // GroupAppointmentTypeName come from AppointmentsBo, each given the same raw string
            // that is stored beside it. GroupMasterAppointmentName reads a dotted id whose second
            // part is the id this method uses for Name. EmployeeUserId and OrganizerUserId are
            // read from their own plain ids, separate from EmployeeId and OrganizerId. The three
            // ParticipatingContact values are each kept as one string and are not split here.
            // ICalendarSequence is read as an int, while ICalendarGuid stays a string.
            return new Appointment
            {
                Id = GetRecordValue(record, "30a3751e-ee60-4bcf-88c0-ee036d1ac781"),
                Number = GetRecordValue(record, "19691271-d048-45db-81dd-5ff1f2933fb0"),
                Name = GetRecordValue(record, "162a201a-3a11-4333-bbd6-2d6e8f3fb796"),
                Place = GetRecordValue(record, "2f62d4a4-6657-4b23-9b88-d441a9117927"),
                Priority = GetRecordValue(record, "b58040d5-bc24-4641-9189-272516309d67"),
                PriorityName = ConnectionHelper.GetPriority(GetRecordValue(record, "b58040d5-bc24-4641-9189-272516309d67")),
                CategoryName = GetRecordValue(record, "2864bd18-693e-4820-af29-476fa074eafe.0a7437dd-0298-4041-a0c1-327f6df014b3"),
                CategoryId = GetRecordValue(record, "2864bd18-693e-4820-af29-476fa074eafe"),
                StatusName = GetRecordValue(record, "8ce0a3c1-9628-416a-934a-614082e84157.d188cec7-569a-40ac-9fb5-ceb5839bc37d"),
                StatusId = GetRecordValue(record, "8ce0a3c1-9628-416a-934a-614082e84157"),
                Private = GetRecordValue<bool>(record, "9f0965e8-e9e0-41ef-93b2-081fba60d867"),
                ProjectName = GetRecordValue(record, "33cbead5-b227-4b86-9837-aa616e70f8d8.ae40d51c-30ad-4823-bb7e-0c523e115816"),
                ProjectId = GetRecordValue(record, "33cbead5-b227-4b86-9837-aa616e70f8d8"),
                AddressName = GetRecordValue(record, "d3c7e068-2e8a-4298-9999-18eb76606c9b.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                AddressId = GetRecordValue(record, "d3c7e068-2e8a-4298-9999-18eb76606c9b"),
                AddressContactName = GetRecordValue(record, "b7fb5c8e-411b-4eb9-b7e9-0e1409a01605.390e7cd0-3976-4017-acc6-48998c249ca9"),
                AddressContactId = GetRecordValue(record, "b7fb5c8e-411b-4eb9-b7e9-0e1409a01605"),
                EmployeeName = GetRecordValue(record, "5902176b-c6ba-4f2a-a23f-1112c7e40717.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                EmployeeId = GetRecordValue(record, "5902176b-c6ba-4f2a-a23f-1112c7e40717"),
                EmployeeUserId = GetRecordValue(record, "48d0fe3a-3daa-4120-8cb1-38047b48ec15"),
                ParticipationStatus = GetRecordValue(record, "520cb238-6350-4b3f-8288-61e7f13d5b2f"),
                ParticipationStatusName = AppointmentsBo.GetParticipationStatus(GetRecordValue(record, "520cb238-6350-4b3f-8288-61e7f13d5b2f")),
                Begin = GetRecordValue<DateTime>(record, "eac8d708-dd43-46ce-b2e3-5ba98a4c27de"),
                End = GetRecordValue<DateTime>(record, "3ccd8dff-5e73-4b0c-ad36-1aade993de94"),
                Duration = GetRecordValue<TimeSpan>(record, "077a9f58-88b3-4d5c-baed-636d3a41760c"),
                FullDay = GetRecordValue<bool>(record, "edac2373-7a18-4b86-97f2-de72cb463904"),
                GroupAppointmentType = GetRecordValue(record, "79ce3459-ec71-4d96-b7fc-b337d25a50e5"),
                GroupAppointmentTypeName = AppointmentsBo.GetGroupAppointmentType(GetRecordValue(record, "79ce3459-ec71-4d96-b7fc-b337d25a50e5")),
                OrganizerName = GetRecordValue(record, "ece60965-43d7-4f27-9574-082c19acaec1.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                OrganizerId = GetRecordValue(record, "ece60965-43d7-4f27-9574-082c19acaec1"),
                OrganizerUserId = GetRecordValue(record, "4231df1e-d852-4b45-ae09-9338f1b8fbae"),
                ExternalOrganizer = GetRecordValue(record, "483985a6-634f-4207-9ae0-22d0c9d2aa1c"),
                ExternalOrganizerContactId = GetRecordValue(record, "fd67638e-c3b9-4ff5-bd00-c2bdce3ecad5"),
                ExternalOrganizerContactName = GetRecordValue(record, "fd67638e-c3b9-4ff5-bd00-c2bdce3ecad5.390e7cd0-3976-4017-acc6-48998c249ca9"),
                InviteInternalParticipants = GetRecordValue<bool>(record, "9d43c97b-4e91-4888-bd06-23140e557208"),
                InviteExternalParticipants = GetRecordValue<bool>(record, "ab45d3ad-b5ba-4a71-9716-52135a4f4be1"),
                GroupMasterAppointmentId = GetRecordValue(record, "11b9a2db-bc21-408b-9ab5-240b6bb6cd6c"),
                GroupMasterAppointmentName = GetRecordValue(record, "11b9a2db-bc21-408b-9ab5-240b6bb6cd6c.162a201a-3a11-4333-bbd6-2d6e8f3fb796"),
                ICalendarRequestAnswer = GetRecordValue(record, "50117073-b7be-4bcb-a8b6-4257595141a4"),
                ParticipatingContactIds = GetRecordValue(record, "9d64092f-f554-4e3a-9583-063ffccf87db"),
                ParticipatingContactStatuses = GetRecordValue(record, "8a63669d-f4b8-4a96-988e-26f2f52b79e9"),
                ParticipatingContactEMailAddresses = GetRecordValue(record, "497d7203-657c-4e03-8b92-f337434c489a"),
                Description = GetRecordValue(record, "7988e51b-e819-48d2-b562-d079304008c7"),
                ICalendarGuid = GetRecordValue(record, "ed5099e9-a033-4368-9f8e-96e0ccc4a4e9"),
                ICalendarSequence = GetRecordValue<int>(record, "0e3ee088-a0d6-424a-a5b1-9bf13252c4bf"),
            };
        }
    }
}
