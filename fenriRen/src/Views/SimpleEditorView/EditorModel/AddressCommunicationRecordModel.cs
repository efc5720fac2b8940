/*
 * Converts one loaded communication record, such as a phone number or e-mail entry, into an
 * AddressCommunication. The field-id list fixes which fields are loaded, and ConvertRecordToItem
 * maps them purely by position. The type and kind codes are kept raw and are also translated into
 * German display labels by two private switch lookups. Unknown codes get an empty label.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{


    internal class AddressCommunicationRecordModel : BaseRecordModel<AddressCommunication>
    {
        protected override string ObjectId { get; } = "6192c28b-bfa2-44b5-8a12-bf8f8281fe1a";
        /// <summary>
        /// ConvertRecordToItem reads all twelve ids by position, from index 0 into Id through index
        /// 11 into Domain, so this order must match the property mapping.
        /// </summary>
        protected override string[] LoadingFieldIds { get; } =
        {
            "a30486e0-0d6a-4082-a99f-1d64dc4d982d",
            "879fc916-3ef3-4699-9ad4-6a7c98f62165",
            "a354bea2-1acc-49f1-89fe-146ad25a7955",
            "4eb1140f-9446-4e3e-bde9-3703ff0655f3",
            "958c39f7-acd6-4a25-b255-6fe39c92337a",
            "97be0a24-a282-45e4-9c2b-46217de969e9",
            "17b6bfb1-e597-4722-a74a-7fcba83b7eb4",
            "816212ed-858a-4b27-afb0-6408925b8211",
            "89d8b0e3-3107-4af9-9421-1749011113e1",
            "45499b05-7a49-4f7f-bcda-7d4c334687ae",
            "b54ddcb6-f265-4bd7-9257-0829eb18a38d",
            "a384bcf9-7c08-44c6-9346-928dc826b9e2"
        };

        protected override AddressCommunication ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields an empty AddressCommunication, not null, so callers always get
            // an object whose properties keep their defaults.
            if (record == null) { return new AddressCommunication(); }
          
            {
                // Type and Kind are stored both as raw codes and as labels from the lookups below;
                // Standard is read as a bool.
                return new AddressCommunication
                {
                    Id = GetRecordValue(record, LoadingFieldIds[0]),
                    Data = GetRecordValue(record, LoadingFieldIds[1]),
                    AddressId = GetRecordValue(record, LoadingFieldIds[2]),
                    LocationId = GetRecordValue(record, LoadingFieldIds[3]),
                    ContactId = GetRecordValue(record, LoadingFieldIds[4]),
                    Comment = GetRecordValue(record, LoadingFieldIds[5]),
                    DialableNumber = GetRecordValue(record, LoadingFieldIds[6]),
                    Standard = GetRecordValue<bool>(record, LoadingFieldIds[7]),
                    Type = GetRecordValue(record, LoadingFieldIds[8]),
                    TypeName = GetTypeName(GetRecordValue(record, LoadingFieldIds[8])),
                    Kind = GetRecordValue(record, LoadingFieldIds[9]),
                    KindName = GetKindName(GetRecordValue(record, LoadingFieldIds[9])),
                    Origin = GetRecordValue(record, LoadingFieldIds[10]),
                    Domain = GetRecordValue(record, LoadingFieldIds[11])
                };
            }
        }



        /// <summary>
        /// Maps kind code "1" or "2" to its German label; any other value, null included, falls to
        /// default and gives an empty string.
        /// </summary>
        private string GetKindName(string kind)
        {
            switch (kind)
            {
                case "1":
                    return "Privat";
                case "2":
                    return "Geschäftlich";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Maps type codes "1" to "7" to German labels, for example "3" gives "Fax". Unknown codes
        /// such as "8", and null, give an empty string.
        /// </summary>
        private string GetTypeName(string type)
        {
            switch (type)
            {
                case "1":
                    return "Telefon";
                case "2":
                    return "Mobil";
                case "3":
                    return "Fax";
                case "4":
                    return "E-Mail";
                case "5":
                    return "Webseite";
                case "6":
                    return "Social Media";
                case "7":
                    return "Messenger";
                default:
                    return "";
            }
        }
    }
}
