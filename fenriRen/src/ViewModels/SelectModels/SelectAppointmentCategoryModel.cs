/*
 * Maps records of one server object type into AppointmentCategory items, reading three fields by
 * fixed id into Id, Name and Color.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.WebService;

namespace fenriRen.ViewModels.SelectModels
{
    public class SelectAppointmentCategoryModel : BaseModel<AppointmentCategory>
    {
        protected override string ObjectId { get => "8bf052bd-7fab-48e1-90e3-0ad468a95d96"; }
        /// <summary>
        /// The three ids are in assignment order: Id, Name, Color. Color receives whatever
        /// GetRecordValue returns for the third id, and this class does no conversion.
        /// </summary>
        protected override string[] LoadingFieldIds { get => new string[] { "64e37467-9e68-4cb6-abae-4e8e392e0114", "0a7437dd-0298-4041-a0c1-327f6df014b3", "ca70e09b-fbf7-4857-b23e-377562bf84cf" }; }

        protected override AppointmentCategory ConvertRecordToItem(List<XElement> record)
        {
            return new AppointmentCategory
            {
                Id = GetRecordValue(record, "64e37467-9e68-4cb6-abae-4e8e392e0114"),
                Name = GetRecordValue(record, "0a7437dd-0298-4041-a0c1-327f6df014b3"),
                Color = GetRecordValue(record, "ca70e09b-fbf7-4857-b23e-377562bf84cf")
            };
        }
    }
}
