/*
 * Builds AddressCommunication items, one per communication record of the address object, from
 * field values read by position in LoadingFieldIds. The local GetType overload turns the type code
 * into an icon file name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    class AddressCommunicationModel : BaseModel<AddressCommunication>
    {
        protected override string ObjectId => "6192c28b-bfa2-44b5-8a12-bf8f8281fe1a";

        //Fields for WebService Call - Load
        protected override string[] LoadingFieldIds => new[]
        {
            // 0                                                       1                                                           2
            "879fc916-3ef3-4699-9ad4-6a7c98f62165",/*communication*/   "17b6bfb1-e597-4722-a74a-7fcba83b7eb4", /*nationalNumber*/  "89d8b0e3-3107-4af9-9421-1749011113e1",//type
            // 3                                                       4
            "a30486e0-0d6a-4082-a99f-1d64dc4d982d",/*communication id*/"816212ed-858a-4b27-afb0-6408925b8211",//standard        

        };

        //Fields for converting Record to Item
        protected override AddressCommunication ConvertRecordToItem(List<XElement> record)
        {
            // Unlike the absence model, a null record yields an empty item instead of null, so
            // this conversion never returns null.
            if (record == null)
            {
                return new AddressCommunication();
            }
            
            // Index 0 fills both Data and Name; index 2 gives the raw Type and, through GetType,
            // its icon.
            return new AddressCommunication
            {
                Data = GetRecordValue(record, LoadingFieldIds[0]),
                DialableNumber = GetRecordValue(record, LoadingFieldIds[1]),
                Type = GetRecordValue(record, LoadingFieldIds[2]),
                Name = GetRecordValue(record, LoadingFieldIds[0]),
                TypeIcon = GetType(GetRecordValue(record, LoadingFieldIds[2])),
                Id = GetType(GetRecordValue(record, LoadingFieldIds[3])),
                Standard = GetRecordValue<bool>(record, LoadingFieldIds[4]),
            };
        }
        
        /// <summary>
        /// Overloads object.GetType with a string parameter, so parameterless GetType calls are
        /// unaffected. Codes 1 to 7 become icon file names, for example "4" returns "email.png".
        /// Any other string is returned unchanged, and null stays null.
        /// </summary>
        private string GetType(string type)
        {
            switch (type)
            {
                case "1":
                    type = "phone.png";
                    break;
                
                case "2":
                    type = "mobil.png";
                    break;
                
                case "3":
                    type = "fax.png";
                    break;
                
                case "4":
                    type = "email.png";
                    break;
                
                case "5":
                    type = "internet.png";
                    break;
                
                case "6":
                    type = "socialmedia.png";
                    break;
                
                case "7":
                    type = "message.png";
                    break;
            }

            return type;
        }
    }
}
