/*
 * Turns each loaded ticket record, a list of XML elements, into a Ticket ready for display.
 * ObjectId and LoadingFieldIds are BaseModel overrides that name the object and fields to load,
 * and ConvertRecordToItem reads values from each record by those same field ID strings. Several
 * fields are read more than once to fill both a raw property and a display property. The private
 * helpers put bracketed placeholders in place of empty status, processing-stack and employee
 * values, and map the priority code to an image file name. The LayoutSetting given to the
 * constructor decides the initial visibility flags of every ticket built.
 */
using System;
using System.Collections.Generic;
using fenriRen.BusinessObjects;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using Xamarin.Forms.Internals;
using Newtonsoft.Json;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using fenriRen.Views.MenuViews;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// Loading-model for tickets
    /// </summary>
    [Preserve(AllMembers = true)]
    public class TicketModel : BaseModel<Ticket>
    {

        /// <summary>
        /// Set once at construction and read on every conversion. Only its DefaultShowTextRow and
        /// DefaultShowTextRow2 flags are used, to fill TextIsVisible and InternalNotesIsVisible.
        /// </summary>
        readonly LayoutSetting layoutSetting;
        /// <summary>
        /// Gets the ID of the ticket in generictable for tickets. 
        /// </summary>
        protected override string ObjectId => "e6f0428d-dcf4-4c96-b346-463909158711";

        /// <summary>
        /// loadingFields for the query load
        /// </summary>
        protected override string[] LoadingFieldIds => new string[]
            {
                "c7c65c24-f719-4326-85fe-813cb0912487",
                "f4e5be88-c195-48b2-beb0-89baaec77a2d",
                "3bd6580e-3526-44de-9836-c15c7963a6e6",
                "1bab1389-9660-4748-9c49-bde544ccc1ab.f3f76e8a-595c-4901-88e9-3a38564199f0",
                "81275901-ce1d-442a-81cf-b2a490a5d4b5",
                "ebe88f7e-1d68-493a-b253-f04e4aff5649.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                "9effa32b-7ae9-4a52-9c0d-8a70f7b7a18d",
                "bb551bfa-1960-4c80-a2f1-bd35c78b9533.3295ef06-3cdb-4667-a287-a5b13d04fb87",
                "1bab1389-9660-4748-9c49-bde544ccc1ab.03059d12-5a33-4084-92a8-48c72b085bf0",
                "0a85107f-20a2-42db-98a9-384c9c96555f.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                "59cd835b-51e0-4214-8870-cf09fef46e92",
                "ac39beab-5518-4c39-a0f3-1e706b679df8",
                "b84f1b28-b0c3-46ac-9fbf-dd7c3d274015",
                "ef6d2f73-caab-4feb-a9e7-341e1a6b3814"
            };

        /// <summary>
        /// The layout setting must be non-null by the time ConvertRecordToItem runs, because its
        /// flags are dereferenced for each ticket.
        /// </summary>
        public TicketModel(LayoutSetting layoutSetting)
        {
            this.layoutSetting = layoutSetting;
        }

        /// <summary>
        /// Convert the loaded "record" to a <see cref="Ticket"/>-item
        /// </summary>
        /// <param name="record">Record to convert</param>
        /// <returns><see cref="Ticket"/>-item if the record is valid</returns>
        protected override Ticket ConvertRecordToItem(List<System.Xml.Linq.XElement> record)
        {
            // A null record yields null instead of a Ticket object.
            if (record == null)
                return null;

            // The start field is read twice: a DateTime.MinValue result is shown as a bracketed
            // placeholder instead of a formatted date, while Start still holds MinValue.
            // NumberNameDisplayValue joins number and name with " - ", so "1024" and "Printer jam"
            // give "1024 - Printer jam". Status and EmployeeName go through the placeholder
            // helpers, while StatusName and EmployeeInChargeName keep the raw text of the same
            // fields. The read state is taken from the value of the record's last element rather
            // than by field ID, so it depends on that element's position.
            return new Ticket
            {
                Id = GetRecordValue(record, "c7c65c24-f719-4326-85fe-813cb0912487"),
                StartDisplayValue = GetRecordValue<DateTime>(record, "81275901-ce1d-442a-81cf-b2a490a5d4b5") == DateTime.MinValue ? "[Kein Start]" : ConnectionHelper.GetDateTimeDisplayValueByDateTime(GetRecordValue<DateTime>(record, "81275901-ce1d-442a-81cf-b2a490a5d4b5")),
                Maturity = GetRecordValue<DateTime>(record, "ac39beab-5518-4c39-a0f3-1e706b679df8"),
                Start = GetRecordValue<DateTime>(record, "81275901-ce1d-442a-81cf-b2a490a5d4b5"),
                Name = GetRecordValue(record, "3bd6580e-3526-44de-9836-c15c7963a6e6"),
                NumberNameDisplayValue = GetRecordValue(record, "f4e5be88-c195-48b2-beb0-89baaec77a2d") + " - " + GetRecordValue(record, "3bd6580e-3526-44de-9836-c15c7963a6e6"),
                Status = CheckStatusIsEmpty(GetRecordValue(record, "1bab1389-9660-4748-9c49-bde544ccc1ab.03059d12-5a33-4084-92a8-48c72b085bf0")),
                StatusColor = ColorHelper.CheckColorValue(GetRecordValue(record, "1bab1389-9660-4748-9c49-bde544ccc1ab.f3f76e8a-595c-4901-88e9-3a38564199f0")),
                StatusName = GetRecordValue(record, "1bab1389-9660-4748-9c49-bde544ccc1ab.03059d12-5a33-4084-92a8-48c72b085bf0"),
                CustomerName = GetRecordValue(record, "ebe88f7e-1d68-493a-b253-f04e4aff5649.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                PriorityIcon = GetPriorityIcon(GetRecordValue(record, "9effa32b-7ae9-4a52-9c0d-8a70f7b7a18d")),
                ProcessingStackName = CheckProcessingStackIsEmpty(GetRecordValue(record, "bb551bfa-1960-4c80-a2f1-bd35c78b9533.3295ef06-3cdb-4667-a287-a5b13d04fb87")),
                EmployeeName = CheckEmployeeIsEmpty(GetRecordValue(record, "0a85107f-20a2-42db-98a9-384c9c96555f.5800e63b-1348-4a8f-856a-ed44bc6e1dba")),
                EmployeeInChargeName = GetRecordValue(record, "0a85107f-20a2-42db-98a9-384c9c96555f.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                Description = GetRecordValue(record, "59cd835b-51e0-4214-8870-cf09fef46e92"),
                TextIsVisible = layoutSetting.DefaultShowTextRow,
                Number = GetRecordValue(record, "f4e5be88-c195-48b2-beb0-89baaec77a2d"),
                CreatedOn = ConnectionHelper.GetDate(GetRecordValue(record, "b84f1b28-b0c3-46ac-9fbf-dd7c3d274015")),
                InternalNotes = GetRecordValue(record,"ef6d2f73-caab-4feb-a9e7-341e1a6b3814"),
                InternalNotesIsVisible = layoutSetting.DefaultShowTextRow2,
                ShowReadState = !GetCorrectBool(record[record.Count-1].Value),
                IsRead = GetCorrectBool(record[record.Count-1].Value),
            };
        }

        /// <summary>
        /// Reads a flag text leniently. Null or empty gives false; anything else goes to
        /// bool.TryParse, which accepts "true" or "false" in any letter case, so "True" gives true
        /// while "1" or "yes" give false.
        /// </summary>
        private bool GetCorrectBool(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            else
            {
                // A failed parse leaves result at false, so the success flag that TryParse returns
                // adds nothing to this method's result.
                bool.TryParse(value, out bool result);
                return result;
            }
        }

        /// <summary>
        /// Check if the status is emtpy, and returns the corresponding string.
        /// </summary>
        /// <param name="value">Status from SOData</param>
        /// <returns>corresponding status</returns>
        private string CheckStatusIsEmpty(string value)
        {
            // Only null or empty text is replaced; a status of spaces passes through unchanged.
            if (!string.IsNullOrEmpty(value))
                return value; 
            return "[Kein Status]";
        }


        /// <summary>
        /// Check if the ProcessingStack is emtpy, and returns the corresponding string.
        /// </summary>
        /// <param name="value">ProcessingStack from SOData</param>
        /// <returns>corresponding ProcessingStack</returns>
        private string CheckProcessingStackIsEmpty(string value)
        {
            // An empty processing stack is shown as a bracketed placeholder, so the list never
            // shows a blank here.
            if (!string.IsNullOrEmpty(value))
                return value;

            return "[Kein Bearbeitungsstapel]";
        }

        /// <summary>
        /// Check if the Employee is emtpy, and returns the corresponding string.
        /// </summary>
        /// <param name="value">Employee from SOData</param>
        /// <returns>corresponding Employee</returns>
        private string CheckEmployeeIsEmpty(string value)
        {
            // Same rule for the employee: the raw name is kept unless it is null or empty.
            if (!string.IsNullOrEmpty(value))
                return value;

            return "[Kein Bearbeiter]";
        }

        /// <summary>
        /// Get the prioritypicture of the different priorities
        /// </summary>
        /// <param name="priority">Priority from SOData</param>
        /// <returns>prioritypicture</returns>
        private string GetPriorityIcon(string priority)
        {
            // Starts empty so that any priority not matched below, such as null, "2" or an unknown
            // code like "5", yields no icon.
            string imgPath = "";

            // Compares the raw priority text exactly, so a code with surrounding spaces falls
            // through to the empty default.
            switch (priority)
            {
                case "1":
                    imgPath = "prioritylow.png";
                    break;
                case "2":
                    imgPath = ""; //normal wird kein Bild angezeigt. 
                    break;
                case "3":
                    imgPath = "priorityhigh.png";
                    break;
                case "4":
                    imgPath = "prioritycritical.png";
                    break;
            }

            // Returns either an image file name or an empty string, never null.
            return imgPath;
        }
    }
}
