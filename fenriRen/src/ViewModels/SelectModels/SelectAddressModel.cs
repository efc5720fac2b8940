/*
 * Maps records of one server object type into Address items with seven fields, read by fixed id
 * into Id, Name, Number and four default-reference ids. SelectEmployeeModel uses the same object
 * id but reads only the first two of these fields.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.WebService;

namespace fenriRen.ViewModels.SelectModels
{
    public class SelectAddressModel : BaseModel<Address>
	{
        protected override string ObjectId { get => "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"; }
        /// <summary>
        /// Seven ids, in the same order as the property assignments in ConvertRecordToItem. A new
        /// Address property needs its id added here and a matching lookup added below.
        /// </summary>
        protected override string[] LoadingFieldIds { get => new string[] { "6cd38ff7-386a-4b31-a0f6-02268296a775", "5800e63b-1348-4a8f-856a-ed44bc6e1dba", "27136ac1-bed9-41ab-b483-50a2f232c5d5", "2d33b297-7ed8-4a99-98c1-0b5c17cac6ff", "43f5e409-a109-4ca2-b460-19bed7e4f5c0", "b378aa9b-14ed-4b74-a5fe-a0983fe23a1f", "3f6a5630-4c4e-4b86-8a3e-626fe53c06c1" }; }

        protected override Address ConvertRecordToItem(List<XElement> record)
        {
            // Any exception thrown while reading a field or setting a property is caught. The
            // record then yields null instead of a partly built Address.
            try
            {
                return new Address
                {
                    Id = GetRecordValue(record, "6cd38ff7-386a-4b31-a0f6-02268296a775"),
                    Name = GetRecordValue(record, "5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                    Number = GetRecordValue(record, "27136ac1-bed9-41ab-b483-50a2f232c5d5"),
                    StandardContactId = GetRecordValue(record, "2d33b297-7ed8-4a99-98c1-0b5c17cac6ff"),
                    TicketStandardEmployeeInChargeId = GetRecordValue(record, "43f5e409-a109-4ca2-b460-19bed7e4f5c0"),
                    TicketStandardProcessingStackId = GetRecordValue(record, "b378aa9b-14ed-4b74-a5fe-a0983fe23a1f"),
                    TicketStandardServiceContractId = GetRecordValue(record, "3f6a5630-4c4e-4b86-8a3e-626fe53c06c1")
                };
            }
            catch
            {
                return null;
            }
        }
    }
}
