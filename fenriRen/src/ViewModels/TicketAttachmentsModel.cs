/*
 * Builds a TicketAttachment from one loaded record by reading the listed field ids. SourceName
 * comes from passing the raw source value to TicketAttachmentsBo.GetSourceName, and
 * ServiceDisplayValue joins two fields of the linked service with " - ". A null record gives null.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.BusinessObjects;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    internal class TicketAttachmentsModel : BaseModel<TicketAttachment>
    {
        protected override string ObjectId => "88fd0b4c-6a29-4d74-b909-6b6b701c7703";

        /// <summary>
        /// The two dotted ids under the service link use the same field ids that ServiceModel reads
        /// as Nummer and Beschreibung. They give number then description, for example "123 -
        /// Setup".
        /// </summary>
        protected override string[] LoadingFieldIds => new string[] {
            "28b57537-130c-4860-91af-9e731d6c9ead",
            "56dadc2f-77b0-4867-9310-134d37c836b3",
            "86a8cea4-59b7-4cdc-805b-37e8f8e09367",
            "56d5d2c2-705a-4d29-a007-a8f87b15404f",
            "676df416-a2b2-438d-96d3-2bb3235ad9ba",
            "21d3c7e6-b316-4c28-b4b1-0f22722dd0bc",
            "21d3c7e6-b316-4c28-b4b1-0f22722dd0bc.8b072f7d-447f-464e-bcd0-228783ef847e",
            "21d3c7e6-b316-4c28-b4b1-0f22722dd0bc.d51e25e2-a332-4893-8b4e-fc792e625695",
            "f9b76e9d-f520-444a-8390-d7057c322913"
        };

        protected override TicketAttachment ConvertRecordToItem(List<XElement> record)
        {
            if (record is null) return null;

            // Source is read twice: once kept raw and once passed to GetSourceName. A missing
            // service number or description leaves only its side of " - " empty.
            return new TicketAttachment
            {
                Id = GetRecordValue(record, "28b57537-130c-4860-91af-9e731d6c9ead"),
                CreatedOn = GetRecordValue(record, "56dadc2f-77b0-4867-9310-134d37c836b3"),
                Name = GetRecordValue(record, "86a8cea4-59b7-4cdc-805b-37e8f8e09367"),
                File = GetRecordValue(record, "56d5d2c2-705a-4d29-a007-a8f87b15404f"),
                Source = GetRecordValue(record, "676df416-a2b2-438d-96d3-2bb3235ad9ba"),
                SourceName = TicketAttachmentsBo.GetSourceName(GetRecordValue(record, "676df416-a2b2-438d-96d3-2bb3235ad9ba")),
                ServiceId = GetRecordValue(record, "21d3c7e6-b316-4c28-b4b1-0f22722dd0bc"),
                ServiceDisplayValue = GetRecordValue(record, "21d3c7e6-b316-4c28-b4b1-0f22722dd0bc.8b072f7d-447f-464e-bcd0-228783ef847e") + " - " + GetRecordValue(record, "21d3c7e6-b316-4c28-b4b1-0f22722dd0bc.d51e25e2-a332-4893-8b4e-fc792e625695"),
                TicketId = GetRecordValue(record, "f9b76e9d-f520-444a-8390-d7057c322913")
            };
        }
    }
}
