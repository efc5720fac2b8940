/*
 * Turns one loaded contact record into an AddressContact for the simple editor. LoadingFieldIds
 * fixes which fields are loaded and in what order. ConvertRecordToItem reads each index from 0 to
 * 18 exactly once and maps it by position. Contact type and contact form codes are kept raw and
 * are also translated into German labels by two private lookups, which fall back to an empty
 * string.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using System;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{

    internal class AddressContactEditorModel : BaseRecordModel<AddressContact>
    {
        protected override string ObjectId { get; } = "302ea54b-9286-4972-bc89-9821fdd70a1f";
        /// <summary>
        /// Six dotted entries, at indexes 5, 7, 9, 11, 15 and 17, follow the plain id they extend.
        /// Each one fills the name beside the id read from the index before it, for example
        /// AddressId from index 4 and AddressName from index 5.
        /// </summary>
        protected override string[] LoadingFieldIds { get; } =
        {
            "b6a5ad40-9cd9-4e0e-92e8-fbef09469eaa",
            "9df2cdcc-bac4-4072-9adb-fbcd749c9cbc",
            "e60c89be-c91c-4887-a4b6-7df1df0567e3",
            "390e7cd0-3976-4017-acc6-48998c249ca9" ,
            "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3",
            "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
            "663ebc55-51f8-4cd1-a038-279009bdc64f",
            "663ebc55-51f8-4cd1-a038-279009bdc64f.9b0ff1b6-1caf-460e-83db-867d945e595d",
            "4de97e8e-227a-49b8-b70a-2008b7f6f8aa",
            "4de97e8e-227a-49b8-b70a-2008b7f6f8aa.8ed8caf2-d867-407a-8f3e-13bd2ab1315d",
            "40b32cd5-40ce-46e2-97ff-293cf3a8acb5",
            "40b32cd5-40ce-46e2-97ff-293cf3a8acb5.0c4ad4fc-4e71-4f7c-920a-ef68c409c790",
            "db415c5b-e9d9-4e00-bd40-a01b4c98fef7",
            "ac0180fe-feae-4ce6-9745-8b08e3acc063",
            "e5eb4cdd-0834-4269-9ee9-1869834242c5",
            "e5eb4cdd-0834-4269-9ee9-1869834242c5.47293e01-d454-4c53-887b-b2a968a829cd",
            "70619163-d3c5-42aa-ae42-c9b1f7a5a2cc" ,
            "70619163-d3c5-42aa-ae42-c9b1f7a5a2cc.5126f402-bcb5-4f7f-9a8a-42d8d5398394",
            "89132f24-b8c1-45ec-9117-5b7c7dc1a060" 

        };

        protected override AddressContact ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields an empty AddressContact instead of null.
            if (record == null) { return new AddressContact(); }
            // Only index 18 goes through the typed GetRecordValue<DateTime>. Indexes 1 and 2 are
            // read a second time to feed the label lookups.
            return new AddressContact
            {
                Id = GetRecordValue(record , LoadingFieldIds[0]),
                ContactType = GetRecordValue(record , LoadingFieldIds[1]),
                ContactTypeName = GetContactTypeName(GetRecordValue(record, LoadingFieldIds[1])),
                ContactForm = GetRecordValue(record , LoadingFieldIds[2]),
                ContactFormName = GetContactFormName(GetRecordValue(record, LoadingFieldIds[2])),
                Name = GetRecordValue(record , LoadingFieldIds[3]),
                AddressId = GetRecordValue(record , LoadingFieldIds[4]),
                AddressName = GetRecordValue(record, LoadingFieldIds[5]),
                AddressLocationId = GetRecordValue(record , LoadingFieldIds[6]),
                AddressLocationName =
                    GetRecordValue(record , LoadingFieldIds[7]),
                CategoryId = GetRecordValue(record , LoadingFieldIds[8]),
                CategoryName = GetRecordValue(record , LoadingFieldIds[9]),
                SalutationId = GetRecordValue(record , LoadingFieldIds[10]),
                SalutationName = GetRecordValue(record , LoadingFieldIds[11]),
                CompanyLastName = GetRecordValue(record , LoadingFieldIds[12]),
                NameAdditionFirstName = GetRecordValue(record , LoadingFieldIds[13]),
                DepartmentId = GetRecordValue(record , LoadingFieldIds[14]),
                DepartmentName = GetRecordValue(record , LoadingFieldIds[15]),
                PositionId = GetRecordValue(record , LoadingFieldIds[16]),
                PositionName = GetRecordValue(record , LoadingFieldIds[17]),
                FoundingDateBirthDate = GetRecordValue<DateTime>(record , LoadingFieldIds[18])

            };
        }

        /// <summary>
        /// Codes are compared with ordinal string equality, so "1" matches but " 1" or "01" do not.
        /// Those, like null, give an empty string.
        /// </summary>
        private string GetContactTypeName(string contactType)
        {
            if (contactType == "1")
            {
                return "Hauptanschrift";
            }
            if(contactType == "2")
            {
                return "Zusatzanschrift";
            }
            if(contactType == "3")
            {
                return "Ansprechpartner";
            }
            return "";
        }

        /// <summary>
        /// Same rule for the contact form: "1" and "2" map to labels, and anything else, including
        /// null, gives an empty string.
        /// </summary>
        private string GetContactFormName(string contactName)
        {
            if(contactName == "1")
            {
                return "Firma";
            }
            if(contactName =="2")
            {
                return "Person";
            }
            return "";
        }
    }
}
