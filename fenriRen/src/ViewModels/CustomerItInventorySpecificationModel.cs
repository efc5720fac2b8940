/*
 * Defines customer IT inventory specifications for BaseModel. It loads an id, a specification name
 * reached through a dotted field path and a value, and copies them as text into a
 * CustomerItInventorySpecification.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    class CustomerItInventorySpecificationModel : BaseModel<CustomerItInventorySpecification>
    {
        protected override string ObjectId => "2d37ae92-2da3-42b8-bb01-baa094a8871c";

        protected override string[] LoadingFieldIds => new[]
        {
            "7d8ba635-ce9f-4f38-8b5a-3822f550dee7", // Id
            "98789fe0-3a36-4c55-89be-313fcd3e0b97.1aa70abe-c469-4d6b-a27e-6f5fdaf3238c", // SpecificationName
            "ff88dd55-9f18-4b79-b0ac-4c6126804695" // Value
        };

        protected override CustomerItInventorySpecification ConvertRecordToItem(List<XElement> record)
        {
            // A null row yields an empty object, not null, so BaseModel would not drop it.
            if (record == null)
            {
                return new CustomerItInventorySpecification();
            }

            // Number and Name repeat the specification name and the value, so both pairs of
            // properties carry the same text.
            return new CustomerItInventorySpecification
            {
                Id = GetRecordValue(record, "7d8ba635-ce9f-4f38-8b5a-3822f550dee7"),
                SpecificationName = GetRecordValue(record, "98789fe0-3a36-4c55-89be-313fcd3e0b97.1aa70abe-c469-4d6b-a27e-6f5fdaf3238c"),
                Value = GetRecordValue(record, "ff88dd55-9f18-4b79-b0ac-4c6126804695"),

                Number = GetRecordValue(record, "98789fe0-3a36-4c55-89be-313fcd3e0b97.1aa70abe-c469-4d6b-a27e-6f5fdaf3238c"),
                Name = GetRecordValue(record, "ff88dd55-9f18-4b79-b0ac-4c6126804695"),
            };
        }
    }
}
