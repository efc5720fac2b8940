/*
 * Maps records of one server object type into Ticket items with five fields read by fixed id: Id,
 * Name, Number, and the ids of the related customer and customer contact.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Extensions;
using fenriRen.Models;
using fenriRen.ViewModels.SelectModels;

namespace fenriRen.ViewModels.SelectModels
{
    public class SelectTicketModel : BaseModel<Ticket>
    {
        protected override string ObjectId { get => "e6f0428d-dcf4-4c96-b346-463909158711"; }
        /// <summary>
        /// The five ids are in assignment order: Id, Name, Number, CustomerId, CustomerContactId.
        /// Each lookup below names its id directly rather than relying on its position, so
        /// reordering this list does not change which property gets which value.
        /// </summary>
        protected override string[] LoadingFieldIds { get => new string[] { "c7c65c24-f719-4326-85fe-813cb0912487", "3bd6580e-3526-44de-9836-c15c7963a6e6", "f4e5be88-c195-48b2-beb0-89baaec77a2d", "ebe88f7e-1d68-493a-b253-f04e4aff5649", "d2caa0fe-ee82-4eb9-b971-0754d6c52210" }; }

        protected override Ticket ConvertRecordToItem(List<XElement> record)
        {
            return new Ticket
            {
                Id = GetRecordValue(record, "c7c65c24-f719-4326-85fe-813cb0912487"),
                Name = GetRecordValue(record, "3bd6580e-3526-44de-9836-c15c7963a6e6"),
                Number = GetRecordValue(record, "f4e5be88-c195-48b2-beb0-89baaec77a2d"),
                CustomerId = GetRecordValue(record, "ebe88f7e-1d68-493a-b253-f04e4aff5649"),
                CustomerContactId = GetRecordValue(record, "d2caa0fe-ee82-4eb9-b971-0754d6c52210")
            };
        }
    }
}
