/*
 * Turns one record, held as a list of XML elements, into a ProjectPhase, in the same
 * BaseRecordModel pattern as the project model: a fixed ObjectId, a list of field ids to load and
 * a conversion that reads each property by id. Related values are read through dotted ids. For
 * example, ProjectName's second part equals the id the project model reads for Name.
 */
using fenriRen.Models;
using System.Collections.Generic;
using System.Xml.Linq;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    internal class ProjectPhaseEditorModel
        : BaseRecordModel<ProjectPhase>
    {
        /// <summary>
        /// Fixed object id returned to the base class, the same on every access.
        /// </summary>
        protected override string ObjectId => "15c6b0fa-039e-4c95-983f-da1ac5fd31dc";

        /// <summary>
        /// There are fifteen ids, each read once in ConvertRecordToItem, so a new property needs
        /// its id added here as well. f27e0ec5… alone fills MainEmployeeInChargeId, and its dotted
        /// form with 5800e63b… fills MainEmployeeInChargeName.
        /// </summary>
        protected override string[] LoadingFieldIds =>
        new[]
        {
            "2b51aaa8-4d0b-43b7-90d9-d35f0631b907.ae40d51c-30ad-4823-bb7e-0c523e115816",
            "cd9ff3a7-ca9a-4956-95d8-59999d353ad4",
            "194a4799-aeca-4c8d-b34f-4f7bf65339a7.4174bf8b-c2b8-403f-ab84-dbc4850a8057",
            "f27e0ec5-4e38-40c8-ab94-67e7a02030b5",
            "f27e0ec5-4e38-40c8-ab94-67e7a02030b5.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
            "a0136611-475b-452f-9d66-0386ba8160b0.65ad196a-c3d1-4f79-83d8-9f6ed6d145e3",
            "2f02811b-7886-4253-ac75-c99f1c1ddffd",
            "841eec21-eedf-4e25-a6dd-fd6009ab8110",
            "6ed3e7d2-3670-4e2f-b5e2-1fc63e159f6d",
            "07ed890e-970f-48e8-a9ad-25e1ff866264",
            "ac0acb20-879e-4767-8169-02b0552f25c8",
            "cafde5f4-31de-483e-9c09-992084c4d1a0",
            "351831be-430b-4a54-b3c0-6aa5fe6d8c95",
            "8736d369-9131-4125-b6e7-acb7e770f437",
            "8b425c50-b63a-42a7-84c6-8546d5a709cb",
        };

        protected override ProjectPhase ConvertRecordToItem(List<XElement> record)
        {
            // A null record gives a new ProjectPhase with nothing set here, as in the project
            // model.
            if (null == record)
                return new ProjectPhase();

            // Typed reads return Finished as bool, Begin, ScheduledEnd and ActualEnd as DateTime,
            // Completion as int and the durations and efforts as float. The remaining properties
            // are plain string reads.
            return new ProjectPhase
            {
                ProjectName = GetRecordValue(record, "2b51aaa8-4d0b-43b7-90d9-d35f0631b907.ae40d51c-30ad-4823-bb7e-0c523e115816"),
                Name = GetRecordValue(record, "cd9ff3a7-ca9a-4956-95d8-59999d353ad4"),
                CategoryName = GetRecordValue(record, "194a4799-aeca-4c8d-b34f-4f7bf65339a7.4174bf8b-c2b8-403f-ab84-dbc4850a8057"),
                MainEmployeeInChargeId = GetRecordValue(record, "f27e0ec5-4e38-40c8-ab94-67e7a02030b5"),
                MainEmployeeInChargeName = GetRecordValue(record, "f27e0ec5-4e38-40c8-ab94-67e7a02030b5.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                StatusName = GetRecordValue(record, "a0136611-475b-452f-9d66-0386ba8160b0.65ad196a-c3d1-4f79-83d8-9f6ed6d145e3"),
                Finished = GetRecordValue<bool>(record, "2f02811b-7886-4253-ac75-c99f1c1ddffd"),
                Begin = GetRecordValue<System.DateTime>(record, "841eec21-eedf-4e25-a6dd-fd6009ab8110"),
                ScheduledEnd = GetRecordValue<System.DateTime>(record, "6ed3e7d2-3670-4e2f-b5e2-1fc63e159f6d"),
                ScheduledDuration = GetRecordValue<float>(record, "07ed890e-970f-48e8-a9ad-25e1ff866264"),
                ScheduledEffort = GetRecordValue<float>(record, "ac0acb20-879e-4767-8169-02b0552f25c8"),
                Completion = GetRecordValue<int>(record, "cafde5f4-31de-483e-9c09-992084c4d1a0"),
                ActualEnd = GetRecordValue<System.DateTime>(record, "351831be-430b-4a54-b3c0-6aa5fe6d8c95"),
                ActualDuration = GetRecordValue<float>(record, "8736d369-9131-4125-b6e7-acb7e770f437"),
                ActualEffort = GetRecordValue<float>(record, "8b425c50-b63a-42a7-84c6-8546d5a709cb"),
            };
        }
    }
}
