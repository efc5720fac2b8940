/*
 * Maps records of one server object type into AppointmentStatus items, reading two fields by fixed
 * id into Id and Name.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.WebService;

namespace fenriRen.ViewModels.SelectModels
{
    public class SelectAppointmentStatusModel : BaseModel<AppointmentStatus>
    {
        protected override string ObjectId { get => "5b22ca29-6d00-446e-a634-34102e6c5e39"; }
        /// <summary>
        /// The first id feeds Id and the second feeds Name. The getter returns a new array on every
        /// read.
        /// </summary>
        protected override string[] LoadingFieldIds { get => new string[] { "bede6de8-468d-49d1-b665-3189b5992c92", "d188cec7-569a-40ac-9fb5-ceb5839bc37d" }; }

        protected override AppointmentStatus ConvertRecordToItem(List<XElement> record)
        {
            return new AppointmentStatus
            {
                Id = GetRecordValue(record, "bede6de8-468d-49d1-b665-3189b5992c92"),
                Name = GetRecordValue(record, "d188cec7-569a-40ac-9fb5-ceb5839bc37d")
            };
        }
    }
}
