/*
 * Maps records of one server object type into ServiceBillingCondition items, reading two fields by
 * fixed id into Id and Name.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.WebService;

namespace fenriRen.ViewModels.SelectModels
{
    public class SelectServiceBillingConditionModel : BaseModel<ServiceBillingCondition>
    {
        protected override string ObjectId { get => "97bcf1c1-53bb-465a-b3db-25bb2317d728"; }
        /// <summary>
        /// The ids are in the same order as the assignments below. A field added to
        /// ServiceBillingCondition needs its id here and a lookup in ConvertRecordToItem.
        /// </summary>
        protected override string[] LoadingFieldIds { get => new string[] { "413968f9-7d74-4b83-8794-1f66cde23f7a", "781881e8-3c1f-4d6e-972e-ba4562b8a33e" }; }

        protected override ServiceBillingCondition ConvertRecordToItem(List<XElement> record)
        {
            return new ServiceBillingCondition
            {
                Id = GetRecordValue(record, "413968f9-7d74-4b83-8794-1f66cde23f7a"),
                Name = GetRecordValue(record, "781881e8-3c1f-4d6e-972e-ba4562b8a33e")
            };
        }
    }
}
