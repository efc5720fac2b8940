/*
 * Maps one task record, given as a list of XML elements, onto a Tasks object by overriding
 * BaseRecordModel<Tasks>'s object id, its list of field ids and its record conversion. The 26 ids
 * in the list are read back in ConvertRecordToItem in the same order. Dotted keys pair a plain key
 * with a second segment, as in the service editor. Unlike the service and goods editors, a null
 * record yields null instead of an empty object.
 */
using fenriRen.Models;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    /// <summary>
    /// The class holds no state. Every override returns a constant or builds a new value on each
    /// access.
    /// </summary>
    public class TaskEditorModel : BaseRecordModel<Tasks>
    {
        /// <summary>
        /// This fixed identifier is passed to the base class. It is not one of the field keys read
        /// in ConvertRecordToItem.
        /// </summary>
        protected override string ObjectId => "09d57755-b6b5-4d39-9532-b9e75072a39a";

        /// <summary>
        /// A new array is built on each access. Ten entries carry no trailing comment, and their
        /// properties can be found by locating the same key in ConvertRecordToItem. The first entry
        /// feeds Number, the second Name, and the last Description. Several second segments of the
        /// dotted keys also occur in the service editor. The one after the AddressId and
        /// EmployeeInChargeId keys there follows the employee and customer keys, and the
        /// ProcessingStackName and AddressContactName segments match its processing-stack and
        /// customer-contact names.
        /// </summary>
        protected override string[] LoadingFieldIds => new string[]
{
        "6ffac770-8d1d-4b0e-93ad-92614a532bc2",
        "8a180517-4891-4025-95e3-9a54b8c4518e",
        "5f743f2d-9b7a-4fea-b661-d6c8f0dbc1b0",//tasks.CategoryId
        "5f743f2d-9b7a-4fea-b661-d6c8f0dbc1b0.09e8bf5f-bc81-4ec5-87fc-5d5eca761308", //tasks.CategoryName
        "243c6709-3571-45d2-a088-111acf762715",
        "43e0cdfd-63f4-499c-83cc-a6f1ec96dc17",
        "35929eb1-5b38-4bc8-868e-e181d06d19c8",//tasks.ProjectId
        "35929eb1-5b38-4bc8-868e-e181d06d19c8.ae40d51c-30ad-4823-bb7e-0c523e115816", //tasks.ProjectName
        "6efa95fa-c337-4bb9-a497-c73a4750d47b", //tasks.AddressId
        "6efa95fa-c337-4bb9-a497-c73a4750d47b.5800e63b-1348-4a8f-856a-ed44bc6e1dba", //tasks.AddressName
        "af4c4157-5e93-4d7e-bf5c-0f64335817b6", //tasks.AddressContactId
        "af4c4157-5e93-4d7e-bf5c-0f64335817b6.390e7cd0-3976-4017-acc6-48998c249ca9", //tasks.AddressContactName
        "83065bc2-ba55-4239-8d4e-2499cf1ff155", //tasks.ProcessingStackId
        "83065bc2-ba55-4239-8d4e-2499cf1ff155.3295ef06-3cdb-4667-a287-a5b13d04fb87", //tasks.ProcessingStackName
        "f24270b9-701e-444e-aad5-eba172ce366e", //tasks.EmployeeInChargeId
        "f24270b9-701e-444e-aad5-eba172ce366e.5800e63b-1348-4a8f-856a-ed44bc6e1dba", //tasks.EmployeeInChargeName
        "8aef988e-50fb-41ce-a3e9-ea061cfa93e2",
        "36143979-989f-49e2-83fc-0b5aa4617926",
        "8926449c-e09f-41c0-a305-d28beff8a685",
        "2e87807d-f15d-43a9-a4c3-74b1953f95c1",
        "65df75e0-fb17-441a-83e3-165c8bf53e9d",
        "04407ab0-a367-4b61-9a22-bf74b61edff4",
        "5ccaf047-ee49-4195-abe9-77dcf78f9e65", //tasks.ControlledByUserId
        "5ccaf047-ee49-4195-abe9-77dcf78f9e65.80d56354-9de7-4a73-b7a9-f2c1fa970952", //tasks.ControlledByUserName
        "4d0b4327-ca70-4ec5-a85c-3e65794d83ac",
        "6e82e938-2441-45a4-8644-309d7f249665"
};

        /// <summary>
        /// Reads each property with GetRecordValue under its LoadingFieldIds key. Private and
        /// Finished are read as bool. FinishedOn, Start, Maturity and ControlTime are read as
        /// DateTime. Completion is read as int and Effort as TimeSpan. All remaining fields use the
        /// overload without a type argument.
        /// </summary>
        protected override Tasks ConvertRecordToItem(List<XElement> record)
        {
            // Returning null here means every caller of this conversion must test the result
            // before using it. The service and goods conversions hand back an empty object
            // instead.
            if (record == null)
                return null;

            // Priority is read through the untyped overload, whereas Completion is read as int. A
            // change to either property's type must be matched by its call here.
            return new Tasks()
            {
                Number = GetRecordValue(record, "6ffac770-8d1d-4b0e-93ad-92614a532bc2"),
                Name = GetRecordValue(record, "8a180517-4891-4025-95e3-9a54b8c4518e"),
                CategoryId = GetRecordValue(record, "5f743f2d-9b7a-4fea-b661-d6c8f0dbc1b0"),
                CategoryName = GetRecordValue(record, "5f743f2d-9b7a-4fea-b661-d6c8f0dbc1b0.09e8bf5f-bc81-4ec5-87fc-5d5eca761308"),
                Priority = GetRecordValue(record, "243c6709-3571-45d2-a088-111acf762715"),
                Private = GetRecordValue<bool>(record, "43e0cdfd-63f4-499c-83cc-a6f1ec96dc17"),
                ProjectId = GetRecordValue(record, "35929eb1-5b38-4bc8-868e-e181d06d19c8"),
                ProjectName = GetRecordValue(record, "35929eb1-5b38-4bc8-868e-e181d06d19c8.ae40d51c-30ad-4823-bb7e-0c523e115816"),
                AddressId = GetRecordValue(record, "6efa95fa-c337-4bb9-a497-c73a4750d47b"),
                AddressName = GetRecordValue(record, "6efa95fa-c337-4bb9-a497-c73a4750d47b.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                AddressContactId = GetRecordValue(record, "af4c4157-5e93-4d7e-bf5c-0f64335817b6"),
                AddressContactName = GetRecordValue(record, "af4c4157-5e93-4d7e-bf5c-0f64335817b6.390e7cd0-3976-4017-acc6-48998c249ca9"),
                ProcessingStackId = GetRecordValue(record, "83065bc2-ba55-4239-8d4e-2499cf1ff155"),
                ProcessingStackName = GetRecordValue(record, "83065bc2-ba55-4239-8d4e-2499cf1ff155.3295ef06-3cdb-4667-a287-a5b13d04fb87"),
                EmployeeInChargeId = GetRecordValue(record, "f24270b9-701e-444e-aad5-eba172ce366e"),
                EmployeeInChargeName = GetRecordValue(record, "f24270b9-701e-444e-aad5-eba172ce366e.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                Finished = GetRecordValue<bool>(record, "8aef988e-50fb-41ce-a3e9-ea061cfa93e2"),
                FinishedOn = GetRecordValue<DateTime>(record, "36143979-989f-49e2-83fc-0b5aa4617926"),
                Start = GetRecordValue<DateTime>(record, "8926449c-e09f-41c0-a305-d28beff8a685"),
                Maturity = GetRecordValue<DateTime>(record, "2e87807d-f15d-43a9-a4c3-74b1953f95c1"),
                Completion = GetRecordValue<int>(record, "65df75e0-fb17-441a-83e3-165c8bf53e9d"),
                Effort = GetRecordValue<TimeSpan>(record, "04407ab0-a367-4b61-9a22-bf74b61edff4"),
                ControlledByUserId = GetRecordValue(record, "5ccaf047-ee49-4195-abe9-77dcf78f9e65"),
                ControlledByUserName = GetRecordValue(record, "5ccaf047-ee49-4195-abe9-77dcf78f9e65.80d56354-9de7-4a73-b7a9-f2c1fa970952"),
                ControlTime = GetRecordValue<DateTime>(record, "4d0b4327-ca70-4ec5-a85c-3e65794d83ac"),
                Description = GetRecordValue(record, "6e82e938-2441-45a4-8644-309d7f249665"),
            };
        }
    }
}
