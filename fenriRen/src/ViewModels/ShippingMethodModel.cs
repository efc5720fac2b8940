/*
 * Reads a ShippingMethod from one loaded record, filling only Name from the single listed field
 * id. A null record yields null.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    internal class ShippingMethodModel : BaseModel<ShippingMethod>
    {
        protected override string ObjectId => "737e61e7-b135-4076-8e6a-fe4b938b7d9c";

        protected override string[] LoadingFieldIds => new string[] {
            "466315bd-aedc-4550-b205-845b62c41694"
        };

        protected override ShippingMethod ConvertRecordToItem(List<XElement> record)
        {
            if (record is null) return null;

            return new ShippingMethod
            {
                Name = GetRecordValue(record, "466315bd-aedc-4550-b205-845b62c41694")
            };
        }
    }
}
