/*
 * Defines how project records become Project items: ObjectId and LoadingFieldIds name what to
 * read, and ConvertRecordToItem fills both raw values and derived display strings. Dotted ids pull
 * the customer and responsible employee names, the category name, and the status name and color
 * from linked records.
 */
using fenriRen.Helper;
using fenriRen.Models;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    public class ProjectModel : BaseModel<Project>
    {
        #region Field IDs
        protected override string ObjectId => "893b6e28-cb59-47be-8f68-0a22b65d3d95";
        
        /// <summary>
        /// ConvertRecordToItem reads these ids by index, so inserting an id here shifts every later
        /// property onto the wrong value.
        /// </summary>
        protected override string[] LoadingFieldIds => new string[]
        {
            "f42cae09-9186-48ee-a760-4de50ef70110", //ID
            "094418ad-9d64-42f0-8d7d-90be7f37e327", //Number
            "ae40d51c-30ad-4823-bb7e-0c523e115816", //Name
            "8428f033-4b1c-4221-a0de-1e641443efa5.5800e63b-1348-4a8f-856a-ed44bc6e1dba", //Customer name
            "10616247-31c9-44a2-9dcc-366e390ac891.5800e63b-1348-4a8f-856a-ed44bc6e1dba", //Responsible employee name
            "89a0b16f-cd43-4d7d-a3bb-2aba5d6794b3.3de340bd-cdcd-48fa-83cb-572c0cf4e2c7", //Project Categorie Name
            "dd4cfa82-2215-4c21-bfb6-8e801ae05a5a", //Start
            "8137e73b-130d-498a-a0c9-53c4cff70f7f.65ad196a-c3d1-4f79-83d8-9f6ed6d145e3", //Status Name
            "8137e73b-130d-498a-a0c9-53c4cff70f7f.03f78fa2-4aab-4f4e-b9f6-234ec436b9b0", //Status Color
        };

        #endregion

        protected override Project ConvertRecordToItem(List<XElement> record)
        {
            // A null record gives an empty Project, not null.
            if (record == null) return new Project(); 
            return new Project()
            {
                Id = GetRecordValue(record,LoadingFieldIds[0]),
                Number = GetRecordValue(record, LoadingFieldIds[1]),
                Name = GetRecordValue(record, LoadingFieldIds[2]),
                NumberNameDisplayValue = GetRecordValue(record, LoadingFieldIds[1]) + " - " + GetRecordValue(record, LoadingFieldIds[2]),
                CustomerName = GetRecordValue(record, LoadingFieldIds[3]),
                EmployeeInChargeName = GetRecordValue(record, LoadingFieldIds[4]),
                CategoryName = GetRecordValue(record, LoadingFieldIds[5]),
                Begin = GetRecordValue<DateTime>(record, LoadingFieldIds[6]),
                BeginDisplayValue = ConnectionHelper.GetDate_ddMMyyyy(GetRecordValue(record, LoadingFieldIds[6])),
                StatusName = GetRecordValue(record, LoadingFieldIds[7]),
                StatusColor = ColorHelper.CheckColorValue(GetRecordValue(record, LoadingFieldIds[8])),
            };
        }
    }
}
