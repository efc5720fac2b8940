/*
 * Builds Appointment items from appointment records for a given employee. It also handles private
 * appointments: in list view, another employee's private appointment gives null. Elsewhere such an
 * appointment keeps its data but gets a placeholder name. Date texts are formatted with the German
 * culture held in a field. Display values for begin, end, grouping and colours come from
 * ConnectionHelper and ColorHelper. The current flag compares the appointment's time range with
 * the local clock.
 */
using fenriRen.Helper;
using fenriRen.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    public class AppointmentModel : BaseModel<Appointment>
    {
        /// <summary>
        /// The id of the employee viewing the data. CheckPrivate and the list view filter compare
        /// it with each record's EmployeeInCharge value.
        /// </summary>
        private readonly string employeeId;
        /// <summary>
        /// Chooses between dropping private appointments of other employees (true) and keeping them
        /// with a placeholder name (false).
        /// </summary>
        private readonly bool isListView;
        /// <summary>
        /// Shared by all date format calls in GetBeginEndDisplayValue, so dates use German
        /// formatting whatever the device culture is.
        /// </summary>
        private readonly CultureInfo culture = new CultureInfo("de-DE");

        public AppointmentModel(string employeeId, bool isListView)
        {
            this.employeeId = employeeId;
            this.isListView = isListView;
        }

        protected override string ObjectId
        {
            get { return "e9884ea3-b87e-408c-bcbe-9bbdaffe20ae"; }
        }

        protected override string[] LoadingFieldIds
        {
            get
            {
                return new string[]
                {
                    "30a3751e-ee60-4bcf-88c0-ee036d1ac781", //Id
                    "162a201a-3a11-4333-bbd6-2d6e8f3fb796", //Name
                    "eac8d708-dd43-46ce-b2e3-5ba98a4c27de", //Begin
                    "3ccd8dff-5e73-4b0c-ad36-1aade993de94", //End
                    "2864bd18-693e-4820-af29-476fa074eafe", // Category
                    "2864bd18-693e-4820-af29-476fa074eafe.ca70e09b-fbf7-4857-b23e-377562bf84cf", // Category (Color)
                    "9f0965e8-e9e0-41ef-93b2-081fba60d867", //ISPXXXX1070 (Privat)
                    "5902176b-c6ba-4f2a-a23f-1112c7e40717", // EmployeeInCharge
                    "5902176b-c6ba-4f2a-a23f-1112c7e40717.20a57510-05f9-41ee-acbe-ee13a9410721", // EmployeeInCharge.NameAddition(FirstName)
                    "5902176b-c6ba-4f2a-a23f-1112c7e40717.976c6d19-7159-4e6b-955a-56b681e2d970", // EmployeeInCharge.Company(LastName)
                    "21a5d68b-b879-4530-9b61-a45a7e3ecae7", // ISPXXXX1071(FromAbsence)
                    "edac2373-7a18-4b86-97f2-de72cb463904", // FullDay
                    "8ce0a3c1-9628-416a-934a-614082e84157.4cd49bd0-daf0-49a3-9c9f-75ffc16a9471", // AppointmentStatus (Color)
                    "8ce0a3c1-9628-416a-934a-614082e84157.d188cec7-569a-40ac-9fb5-ceb5839bc37d", // AppointmentStatus (Name)
                    "5902176b-c6ba-4f2a-a23f-1112c7e40717.5800e63b-1348-4a8f-856a-ed44bc6e1dba", // EmployeeInCharge.Name
                    "19691271-d048-45db-81dd-5ff1f2933fb0", // Number
                    "d3c7e068-2e8a-4298-9999-18eb76606c9b.5800e63b-1348-4a8f-856a-ed44bc6e1dba" //AddressName
                };
            }
        }

        protected override Appointment ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
                return null;

            // In list view, a private appointment whose employee in charge is not the current
            // employee gives null, so it is not turned into an item. Here the private flag is read
            // as bool, while CheckPrivate later compares the same field as text.
            if (isListView && GetRecordValue<bool>(record, "9f0965e8-e9e0-41ef-93b2-081fba60d867")
                && GetRecordValue(record, "5902176b-c6ba-4f2a-a23f-1112c7e40717") != employeeId)
                return null;

            // Begin, End and FullDay are each read again for every derived value. EmployeeCaption
            // joins the first letters of the first and last name, so "First" and "Last" give "FL".
            // A missing name part adds nothing. IsFromAbsence is true whenever its field has any
            // text.
            var item = new Appointment
            {
                Id = GetRecordValue(record, "30a3751e-ee60-4bcf-88c0-ee036d1ac781"),
                Name = CheckPrivate(GetRecordValue(record, "9f0965e8-e9e0-41ef-93b2-081fba60d867"),
                                    GetRecordValue(record, "5902176b-c6ba-4f2a-a23f-1112c7e40717"),
                                    GetRecordValue(record, "162a201a-3a11-4333-bbd6-2d6e8f3fb796")),
                Begin = GetRecordValue<DateTime>(record, "eac8d708-dd43-46ce-b2e3-5ba98a4c27de"),
                End = GetRecordValue<DateTime>(record, "3ccd8dff-5e73-4b0c-ad36-1aade993de94"),
                CategoryId = GetRecordValue(record, "2864bd18-693e-4820-af29-476fa074eafe"),
                IsFromAbsence = (!string.IsNullOrEmpty(GetRecordValue(record, "21a5d68b-b879-4530-9b61-a45a7e3ecae7"))),
                EmployeeCaption = GetFirstValue(GetRecordValue(record, "5902176b-c6ba-4f2a-a23f-1112c7e40717.20a57510-05f9-41ee-acbe-ee13a9410721"))
                                        + GetFirstValue(GetRecordValue(record, "5902176b-c6ba-4f2a-a23f-1112c7e40717.976c6d19-7159-4e6b-955a-56b681e2d970")),
                FullDay = GetRecordValue<bool>(record, "edac2373-7a18-4b86-97f2-de72cb463904"),
                BeginDisplayValue = ConnectionHelper.GetAppointmentBeginFullDayDisplayValue(GetRecordValue<DateTime>(record, "eac8d708-dd43-46ce-b2e3-5ba98a4c27de"), GetRecordValue<bool>(record, "edac2373-7a18-4b86-97f2-de72cb463904")),
                EndDisplayValue = ConnectionHelper.GetAppointmentEndDisplayValue(GetRecordValue<DateTime>(record, "3ccd8dff-5e73-4b0c-ad36-1aade993de94"), GetRecordValue<bool>(record, "edac2373-7a18-4b86-97f2-de72cb463904")),
                IsNow = IsNow(GetRecordValue<DateTime>(record, "eac8d708-dd43-46ce-b2e3-5ba98a4c27de"), GetRecordValue<DateTime>(record, "3ccd8dff-5e73-4b0c-ad36-1aade993de94")),
                CategoryColor = ColorHelper.CheckColorValue(GetRecordValue(record, "2864bd18-693e-4820-af29-476fa074eafe.ca70e09b-fbf7-4857-b23e-377562bf84cf")),
                BeginGroupingValue = ConnectionHelper.GetAppointmentGroupingValue(GetRecordValue<DateTime>(record, "eac8d708-dd43-46ce-b2e3-5ba98a4c27de")),
                StatusColor = ColorHelper.CheckColorValue(GetRecordValue(record, "8ce0a3c1-9628-416a-934a-614082e84157.4cd49bd0-daf0-49a3-9c9f-75ffc16a9471")),
                StatusName = GetRecordValue(record, "8ce0a3c1-9628-416a-934a-614082e84157.d188cec7-569a-40ac-9fb5-ceb5839bc37d"),
                EmployeeName = GetRecordValue(record, "5902176b-c6ba-4f2a-a23f-1112c7e40717.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                DisplayValue = GetBeginEndDisplayValue(GetRecordValue<DateTime>(record, "eac8d708-dd43-46ce-b2e3-5ba98a4c27de")
                                                                , GetRecordValue<DateTime>(record, "3ccd8dff-5e73-4b0c-ad36-1aade993de94")
                                                                , GetRecordValue<bool>(record, "edac2373-7a18-4b86-97f2-de72cb463904")),
                Number = GetRecordValue(record, "19691271-d048-45db-81dd-5ff1f2933fb0"),
                AddressName = GetRecordValue(record, "d3c7e068-2e8a-4298-9999-18eb76606c9b.5800e63b-1348-4a8f-856a-ed44bc6e1dba")
            };

            return item;

        }

        /// <summary>
        /// Shows the day only once when begin and end fall on the same date. A same-day full-day
        /// appointment gives "dd.MM.yyyy". A timed one gives "dd.MM.yyyy HH:mm - HH:mm". Across
        /// dates, both ends show a full date, with times added unless it is a full-day appointment.
        /// </summary>
        private string GetBeginEndDisplayValue(DateTime begin, DateTime end, bool isFullDay)
        {
            if (begin.Date == end.Date)
            {
                if (isFullDay)
                    return begin.ToString("dd.MM.yyyy", culture);
                else
                    return begin.ToString("dd.MM.yyyy HH:mm", culture) + " - " + end.ToString("HH:mm", culture);
            }
            else
            {
                if (isFullDay)
                    return begin.ToString("dd.MM.yyyy", culture) + " - " + end.ToString("dd.MM.yyyy", culture);
                else
                    return begin.ToString("dd.MM.yyyy HH:mm", culture) + " - " + end.ToString("dd.MM.yyyy HH:mm", culture);
            }
        }

        /// <summary>
        /// Returns the first character as text, or an empty string for null or empty input, so the
        /// caption never throws on a missing name.
        /// </summary>
        private string GetFirstValue(string s)
        {
            if (string.IsNullOrEmpty(s))
                return "";
            else
                return s[0].ToString();
        }

        /// <summary>
        /// Uses the device's local time. Both limits are exclusive, so at exactly the begin or end
        /// time the result is false.
        /// </summary>
        private bool IsNow(DateTime begin, DateTime end)
        {
            System.DateTime now = System.DateTime.Now;

            if (now > begin && now < end)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Only the exact text "True" marks the appointment as private. Then the name is replaced
        /// by a fixed placeholder unless the employee in charge is the current employee. Any other
        /// value, including null, keeps the name.
        /// </summary>
        private string CheckPrivate(string privateValue, string employeeInChargeId, string name)
        {
            if (privateValue == "True")
            {
                if (employeeInChargeId != employeeId)
                    return "Privater Termin";
                else
                    return name;
            }
            else
            {
                return name;
            }
        }
    }
}
