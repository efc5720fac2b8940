/*
 * Maps sales opportunity records into SalesOpportunity items, reading eleven field ids and
 * deriving display strings for the number and name, the start date and the probability. Customer,
 * employee and status values come through dotted ids on linked records. As in ProjectModel, the
 * status color goes through ColorHelper.CheckColorValue.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.Helper;

namespace fenriRen.ViewModels
{
    public class SalesOppertunityModel : BaseModel<SalesOpportunity>
    {
        protected override string ObjectId => "1f7a4347-3bc3-4917-8ee7-065fc641c7a4";
        /// <summary>
        /// The positions here do not follow the property order in ConvertRecordToItem, so any
        /// change must be checked against each index used there.
        /// </summary>
        protected override string[] LoadingFieldIds => new string[]
        {
            "7b1286e7-8a1c-40a7-b83e-84bdd4844d3c", // id
            "8f6d6d5f-cfad-48e9-9be0-598d6c6ba6be", // name
            "6cc899fd-ff00-4ad0-8377-76a6302fe8c9", // number
            "0141cb10-93f8-4189-b0e9-a99d4603e429.5800e63b-1348-4a8f-856a-ed44bc6e1dba", // customer
            "242bbb34-c961-4634-9854-99f1fbbce98e.5800e63b-1348-4a8f-856a-ed44bc6e1dba", // employee
            "ac441c44-3894-41db-8d35-7b09aa9f441e.638e3999-38af-4294-a6e9-30752b50ffd0", //status name
            "ac441c44-3894-41db-8d35-7b09aa9f441e.39bbd77a-70d1-4e74-8a41-de5dc6a721a6", //status color
            "58f2ec18-530b-4b09-af72-fc09e9f1036c", //start 
            "05bac83f-3f40-4f5e-b5d5-7ba5712d58f5", //probability
            "8795133c-8876-4091-8029-c8d6c8cb0f52", // created on
            "5bc8ff82-61f1-461a-b301-0a30946be2dd" // Description
        };
        protected override SalesOpportunity ConvertRecordToItem(List<XElement> record)
        {
            // A null record returns null, unlike ProjectModel, which returns an empty item.
            if (record == null) return null;
            else return new SalesOpportunity()
            {
                Id = GetRecordValue(record, LoadingFieldIds[0]),
                NumberNameDisplayValue = GetRecordValue(record, LoadingFieldIds[2]) + " - " + GetRecordValue(record, LoadingFieldIds[1]),
                Number = GetRecordValue(record, LoadingFieldIds[2]),
                Name = GetRecordValue(record, LoadingFieldIds[1]),
                CustomerName = GetRecordValue(record, LoadingFieldIds[3]),
                EmployeeName = GetRecordValue(record, LoadingFieldIds[4]),
                Begin = GetRecordValue<DateTime>(record, LoadingFieldIds[7]),
                BeginDisplayValue = ConnectionHelper.GetDate_ddMMyyyy(GetRecordValue(record, LoadingFieldIds[7])),
                ChanceRatingDisplayValue = GetRecordValue(record, LoadingFieldIds[8]) + " %",
                ChanceRating = GetRecordValue<int>(record, LoadingFieldIds[8]),
                StatusName = GetRecordValue(record, LoadingFieldIds[5]),
                StatusColor = ColorHelper.CheckColorValue(GetRecordValue(record, LoadingFieldIds[6])),
                Description = GetRecordValue(record,LoadingFieldIds[10]),
                CreatedOn = GetRecordValue(record,LoadingFieldIds[9])
            };
        }
    }
}
