/*
 * Turns project phase records into ProjectPhase items. The phase text becomes Name, the main
 * employee and status names come through linked records, and the start is read as a DateTime.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    class ProjectPhaseModel : BaseModel<ProjectPhase>
    {
        protected override string ObjectId => "15c6b0fa-039e-4c95-983f-da1ac5fd31dc";
        protected override string[] LoadingFieldIds => new string[]
        {
            "51f06b7c-79ed-4efd-b6c6-ed2b7a4fec02", //ID
            "cd9ff3a7-ca9a-4956-95d8-59999d353ad4", //text
            "f27e0ec5-4e38-40c8-ab94-67e7a02030b5.5800e63b-1348-4a8f-856a-ed44bc6e1dba", // main employee name
            "a0136611-475b-452f-9d66-0386ba8160b0.65ad196a-c3d1-4f79-83d8-9f6ed6d145e3", //status name
            "841eec21-eedf-4e25-a6dd-fd6009ab8110" //Start
        };
        protected override ProjectPhase ConvertRecordToItem(List<XElement> record)
        {
            // A null record gives an empty ProjectPhase, as ProjectModel does, rather than null.
            if (record == null) return new ProjectPhase();
            else return new ProjectPhase()
            {
                Id = GetRecordValue(record, LoadingFieldIds[0]),
                Name = GetRecordValue(record, LoadingFieldIds[1]),
                MainEmployeeInChargeName = GetRecordValue(record, LoadingFieldIds[2]),
                StatusName = GetRecordValue(record, LoadingFieldIds[3]),
                Begin = GetRecordValue<DateTime>(record, LoadingFieldIds[4])
            };
        }
    }
}
