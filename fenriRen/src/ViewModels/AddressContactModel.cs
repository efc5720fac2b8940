/*
 * Maps contact records of one object type, chosen by the id in ObjectId, into AddressContact items
 * for display. LoadingFieldIds lists the field ids that ConvertRecordToItem later reads through
 * the base class's GetRecordValue. A field read there should also appear in that list. Each item
 * gets a fixed icon file name and two flags that say whether its department and position texts are
 * present.
 */
using System.Collections.Generic;
using fenriRen.Models;
using System.Xml.Linq;
using fenriRen.Helper;

namespace fenriRen.ViewModels
{
    public class AddressContactModel : BaseModel<AddressContact>
    {
        protected override string ObjectId
        {
            get { return "302ea54b-9286-4972-bc89-9821fdd70a1f"; }
        }

        /// <summary>
        /// Some ids are two ids joined by a dot, labelled by the existing comments as position,
        /// department or address name. ConvertRecordToItem looks these up by the same full dotted
        /// string, so the two lists must change together.
        /// </summary>
        protected override string[] LoadingFieldIds
        {
            get
            {
                return new string[]
                {
                    "b6a5ad40-9cd9-4e0e-92e8-fbef09469eaa", //Id
                    "390e7cd0-3976-4017-acc6-48998c249ca9", //Name  
                    "70619163-d3c5-42aa-ae42-c9b1f7a5a2cc.5126f402-bcb5-4f7f-9a8a-42d8d5398394", //position name
                    "e5eb4cdd-0834-4269-9ee9-1869834242c5.47293e01-d454-4c53-887b-b2a968a829cd", //department name
                    "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3.5800e63b-1348-4a8f-856a-ed44bc6e1dba", //address name
                    "ac0180fe-feae-4ce6-9745-8b08e3acc063", //name foundation FirstName
                    "db415c5b-e9d9-4e00-bd40-a01b4c98fef7", //name foundation LastName
                    "0e1ec80f-a059-4747-aaa3-f6f2fe85f560"  //created on
                };
            }
        }

        /// <summary>
        /// A null record gives a null item. The department and position ids are each read twice:
        /// once for the text and once for its flag. An empty or null text therefore gives a false
        /// flag, and any other text gives true.
        /// </summary>
        protected override AddressContact ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
                return null;

            AddressContact item = new AddressContact
            {
                Id = GetRecordValue(record, "b6a5ad40-9cd9-4e0e-92e8-fbef09469eaa"),
                Name = GetRecordValue(record, "390e7cd0-3976-4017-acc6-48998c249ca9"),
                AddressName = GetRecordValue(record, "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                PositionName = GetRecordValue(record, "70619163-d3c5-42aa-ae42-c9b1f7a5a2cc.5126f402-bcb5-4f7f-9a8a-42d8d5398394"),
                DepartmentName = GetRecordValue(record, "e5eb4cdd-0834-4269-9ee9-1869834242c5.47293e01-d454-4c53-887b-b2a968a829cd"),
                AddressContactIcon = "addresscontact.png",
                DepartmentIsntEmpty = !string.IsNullOrEmpty(GetRecordValue(record, "e5eb4cdd-0834-4269-9ee9-1869834242c5.47293e01-d454-4c53-887b-b2a968a829cd")),
                PositiontIsntEmpty = !string.IsNullOrEmpty(GetRecordValue(record, "70619163-d3c5-42aa-ae42-c9b1f7a5a2cc.5126f402-bcb5-4f7f-9a8a-42d8d5398394")),
                NameAdditionFirstName = GetRecordValue(record, "ac0180fe-feae-4ce6-9745-8b08e3acc063"),
                CompanyLastName = GetRecordValue(record, "db415c5b-e9d9-4e00-bd40-a01b4c98fef7"),
                CreatedOn = GetRecordValue(record, "0e1ec80f-a059-4747-aaa3-f6f2fe85f560")

            };


            return item;


        }

        /// <summary>
        /// Returns the text unchanged unless it is null or empty; in that case it returns a fixed
        /// position placeholder text.
        /// </summary>
        private string CheckPositioNameIsEmpty(string value)
        {
            if (string.IsNullOrEmpty(value))
                return "[Keine Position]";
            else
                return value;
        }

        /// <summary>
        /// Same rule as the position check above, but with a fixed department placeholder text for
        /// null or empty input.
        /// </summary>
        private string CheckDepartmentNameIsEmpty(string value)
        {
            if (string.IsNullOrEmpty(value))
                return "[Keine Abteilung]";
            else
                return value;
        }

    }
}
