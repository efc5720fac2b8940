/*
 * Builds a ServicesCheckListPosition from one loaded record by reading each listed field id. The
 * dotted ids start with the id stored as TicketCheckListPositionId, so they read description,
 * done, required and comment from that linked position. Done merges the two done flags of this
 * record.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    internal class ServicesCheckListPositionModel : BaseModel<ServicesCheckListPosition>
    {
        protected override string ObjectId => "53919571-10ee-4257-9524-078ab67db05b";

        protected override string[] LoadingFieldIds => new string[] {
            "161a3d8b-c1cd-4976-bc7c-cb88339e2c64",
            "0769a20e-a3fb-47b7-a81a-df453d6926bc",
            "913e974a-735f-43e6-9c68-f5ab8f6f8d4e",
            "a090de4a-87ca-4500-877f-17cfae6a8dec",
            "b0a390a8-8ca5-4a07-882a-ef530cbd2608",
            "64dba0f2-36ed-4640-a3b9-0dc5f10b1cc0",
            "64dba0f2-36ed-4640-a3b9-0dc5f10b1cc0.c3c3f825-d1f9-4fa6-bfb3-a1d157c482bc",
            "64dba0f2-36ed-4640-a3b9-0dc5f10b1cc0.dc930979-e2c6-4ebe-aa7b-8341e59118e6",
            "64dba0f2-36ed-4640-a3b9-0dc5f10b1cc0.ec19c35d-5fea-4fd2-a409-c57c1e4de554",
            "64dba0f2-36ed-4640-a3b9-0dc5f10b1cc0.dd28dd9a-ecb2-4bef-9f67-9069656ac221"
        };

        protected override ServicesCheckListPosition ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields a null item.
            if (record is null) return null;

            // Done is true when either DoneCurrent or DoneNew is set, so only false and false
            // gives false. Both flags are read again from the record rather than taken from the
            // properties above.
            return new ServicesCheckListPosition
            {
                Id = GetRecordValue(record, "161a3d8b-c1cd-4976-bc7c-cb88339e2c64"),
                DoneCurrent = GetRecordValue<bool>(record, "0769a20e-a3fb-47b7-a81a-df453d6926bc"),
                DoneNew = GetRecordValue<bool>(record, "913e974a-735f-43e6-9c68-f5ab8f6f8d4e"),
                Position = GetRecordValue<int>(record, "a090de4a-87ca-4500-877f-17cfae6a8dec"),
                ServiceId = GetRecordValue(record, "b0a390a8-8ca5-4a07-882a-ef530cbd2608"),
                TicketCheckListPositionId = GetRecordValue(record, "64dba0f2-36ed-4640-a3b9-0dc5f10b1cc0"),
                TicketCheckListPositionDescription = GetRecordValue(record, "64dba0f2-36ed-4640-a3b9-0dc5f10b1cc0.c3c3f825-d1f9-4fa6-bfb3-a1d157c482bc"),
                TicketCheckListPositionDone = GetRecordValue<bool>(record, "64dba0f2-36ed-4640-a3b9-0dc5f10b1cc0.dc930979-e2c6-4ebe-aa7b-8341e59118e6"),
                TicketCheckListPositionRequired = GetRecordValue<bool>(record, "64dba0f2-36ed-4640-a3b9-0dc5f10b1cc0.ec19c35d-5fea-4fd2-a409-c57c1e4de554"),
                Done = GetRecordValue<bool>(record, "0769a20e-a3fb-47b7-a81a-df453d6926bc") || GetRecordValue<bool>(record, "913e974a-735f-43e6-9c68-f5ab8f6f8d4e"),
                TicketCheckListPositionComment = GetRecordValue(record, "64dba0f2-36ed-4640-a3b9-0dc5f10b1cc0.dd28dd9a-ecb2-4bef-9f67-9069656ac221")
            };
        }
    }
}
