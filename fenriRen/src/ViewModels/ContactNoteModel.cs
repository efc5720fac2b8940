/*
 * Defines contact notes for BaseModel: the object id, the fields to load and the conversion of one
 * row into a ContactNote. The conversion also builds combined display strings for number with name
 * and for begin with the employee in charge. The LayoutSetting given to the constructor sets
 * TextIsVisible on every note built.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Views.MenuViews;

namespace fenriRen.ViewModels
{
    public class ContactNoteModel : BaseModel<ContactNote>
    {
        private readonly LayoutSetting layoutSetting;

        public ContactNoteModel(LayoutSetting layoutSetting)
        {
            this.layoutSetting = layoutSetting;
        }

        protected override string ObjectId => "f09634a5-b8da-43e9-9461-268144a1c45c";

        /// <summary>
        /// Only ids listed here can be read in ConvertRecordToItem; the same name id feeds both
        /// BeginEmployeeDisplayValue and EmployeeInChargeName.
        /// </summary>
        protected override string[] LoadingFieldIds => new[]
        {
            "ec516807-3210-469f-ac94-912e5c088412", // Id
            "161857f6-d44b-4bc8-9ee0-72d789ea9946", // No.
            "10e50fc2-d931-41e1-ad07-c07df8921b00", // Name
            "d2f5747c-9370-43b0-980e-ae444e330a9e.5800e63b-1348-4a8f-856a-ed44bc6e1dba", // Address name
            "2d656ba4-13a7-4251-80bd-9af5e3de28f4", // Begin
            "3594121c-fdbf-4302-91dc-0124c358a7ee.5800e63b-1348-4a8f-856a-ed44bc6e1dba", // Name
            "6b22e8f0-6847-4e33-9df9-9e93bb1c21f3.51473aba-adc2-41f5-ba1d-925b8d99b525", // Status name
            "6b22e8f0-6847-4e33-9df9-9e93bb1c21f3.8b2449be-47f0-4931-a286-ad44941fd0cb", // Status color
            "25554595-0a31-453a-8151-891618cbc4dd", // Description
            "206992e9-80bc-4457-9122-ca95646c096c", // End
            "49db6bc0-9c50-40eb-a904-6cb705004567" // Created on
        };

        protected override ContactNote ConvertRecordToItem(List<XElement> record)
        {
            // A null row gives null, which BaseModel leaves out of the result.
            if (record == null)
            {
                return null;
            }

            // Begin and End use BaseModel's DateTime parsing, so an empty or unreadable value
            // becomes DateTime.MinValue, while the begin/employee text is built from the raw begin
            // string; NumberNameDisplayValue joins number and name with " - ".
            return new ContactNote
            {
                Id = GetRecordValue(record, "ec516807-3210-469f-ac94-912e5c088412"),

                NumberNameDisplayValue = GetRecordValue(record, "161857f6-d44b-4bc8-9ee0-72d789ea9946") + " - " + GetRecordValue(record, "10e50fc2-d931-41e1-ad07-c07df8921b00"),
                Number = GetRecordValue(record, "161857f6-d44b-4bc8-9ee0-72d789ea9946"),
                Name = GetRecordValue(record, "10e50fc2-d931-41e1-ad07-c07df8921b00"),
                Begin = GetRecordValue<DateTime>(record, "2d656ba4-13a7-4251-80bd-9af5e3de28f4"),
                End = GetRecordValue<DateTime>(record, "206992e9-80bc-4457-9122-ca95646c096c"),
                AddressName = GetRecordValue(record, "d2f5747c-9370-43b0-980e-ae444e330a9e.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                BeginEmployeeDisplayValue = GetBeginEmployeeDisplayValue(ConnectionHelper.GetDate(GetRecordValue(record, "2d656ba4-13a7-4251-80bd-9af5e3de28f4")), GetRecordValue(record, "3594121c-fdbf-4302-91dc-0124c358a7ee.5800e63b-1348-4a8f-856a-ed44bc6e1dba")),

                StatusName = GetRecordValue(record, "6b22e8f0-6847-4e33-9df9-9e93bb1c21f3.51473aba-adc2-41f5-ba1d-925b8d99b525"),
                StatusColor = ColorHelper.CheckColorValue(GetRecordValue(record, "6b22e8f0-6847-4e33-9df9-9e93bb1c21f3.8b2449be-47f0-4931-a286-ad44941fd0cb")),


                Description = GetRecordValue(record, "25554595-0a31-453a-8151-891618cbc4dd"),
                CreatedOn = GetRecordValue(record, "49db6bc0-9c50-40eb-a904-6cb705004567"),
                EmployeeInChargeName = GetRecordValue(record, "3594121c-fdbf-4302-91dc-0124c358a7ee.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),

                TextIsVisible = layoutSetting.DefaultShowTextRow,
            };
        }

        /// <summary>
        /// Joins the two parts with " | " when both are present, so "B" and "E" give "B | E". When
        /// begin is empty, the employee value is returned alone, even if it is empty as well.
        /// </summary>
        private string GetBeginEmployeeDisplayValue(string begin, string employee)
        {
            var returnValue = "";
            if (!string.IsNullOrEmpty(begin) && !string.IsNullOrEmpty(employee))
            {
                returnValue = begin + " | " + employee;
            }
            else if (string.IsNullOrEmpty(begin))
            {
                returnValue = employee;
            }
            else if (string.IsNullOrEmpty(employee))
            {
                // Reached only with a non-empty begin and an empty employee, so the begin value
                // stands alone.
                returnValue = begin;
            }
            return returnValue;
        }
    }
}
