/*
 * Converts service billing condition exception records into items holding the condition and
 * wage-rate links, the days value and a From–To window.
 */
using fenriRen.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    class ServiceBillingConditionExceptionModel : BaseModel<ServiceBillingConditionException>
    {
        protected override string ObjectId => "c46baa4e-0505-43e3-a33f-43ee02736435";

        protected override string[] LoadingFieldIds => new string[]
        {
            "43cd5737-9957-4384-b45d-bb25fc740c1a", //condition
            "edf7070e-73d1-44b8-8e5f-07b6c11ac450", //days
            "c7387273-85b3-4bcd-aaa1-0932d0554e1a", //service wage rate
            "a2ef509c-c6b5-4b07-ae04-37a036c059e7", //from
            "a5f06707-4418-4795-a3ef-82bc38c017dd" //to
        };

        /// <summary>
        /// A null record gives null. The item has no Id of its own, only the ConditionId link at
        /// index 0.
        /// </summary>
        protected override ServiceBillingConditionException ConvertRecordToItem(List<XElement> record)
        {
            if (record == null) return null;
            else return new ServiceBillingConditionException()
            {
                ConditionId = GetRecordValue(record, LoadingFieldIds[0]),
                Days = GetRecordValue(record, LoadingFieldIds[1]),
                ServiceWageRateId = GetRecordValue(record, LoadingFieldIds[2]),
                From = GetRecordValue<TimeSpan>(record, LoadingFieldIds[3]),
                To = GetRecordValue<TimeSpan>(record, LoadingFieldIds[4])
            };
        }
    }
}
