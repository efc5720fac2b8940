/*
 * Maps records of one server object type into EMailAccount items, reading two fields by fixed id
 * and setting a fixed icon.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.WebService;

namespace fenriRen.ViewModels.SelectModels
{
	internal class SelectEMailAccountModel : BaseModel<EMailAccount>
	{
        protected override string ObjectId { get => "545bf2f8-e6cd-4edf-99e9-1ed6555e97dd"; }
        protected override string[] LoadingFieldIds { get => new string[] { "fa3bba67-b3e4-4bf9-946c-b5fbd4def42d", "8d24a8a1-42f0-4bf2-b6ef-e52572946199" }; }

        protected override EMailAccount ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields an EMailAccount with every property left at its default, so no
            // lookups run on a null record.
            if (record == null)
            {
                return new EMailAccount();
            }

            // Name and Data both come from the second field id, so they hold the same value.
            // TypeIcon is the same constant for every item.
            return new EMailAccount
            {
                Id = GetRecordValue(record, "fa3bba67-b3e4-4bf9-946c-b5fbd4def42d"),
                Name = GetRecordValue(record, "8d24a8a1-42f0-4bf2-b6ef-e52572946199"),
                Data = GetRecordValue(record, "8d24a8a1-42f0-4bf2-b6ef-e52572946199"),
                TypeIcon = "email.png"
            };
        }
	}
}
