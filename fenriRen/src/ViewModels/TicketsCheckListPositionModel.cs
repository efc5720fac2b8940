/*
 * Turns loaded checklist-position records into TicketsCheckListPosition items. It types the
 * position as an int, the required and done flags as bools and the completion time as a DateTime.
 * The done flag also picks the colour of the description text. ObjectId and LoadingFieldIds name
 * the source and fields, and ConvertRecordToItem reads the values back by the same ID strings.
 */
using System;
using System.Collections.Generic;
using fenriRen.Enums;
using fenriRen.Models;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// Loading-model for tickets checklist position
    /// </summary>
    [Preserve(AllMembers = true)]
    class TicketsCheckListPositionModel : BaseModel<TicketsCheckListPosition>
    {
        /// <summary>
        /// Gets the ID of the liniakt in generictable for CheckList position
        /// </summary>
        protected override string ObjectId => "553aa82d-bb32-43f7-bc7a-cf1c1b004795";

        /// <summary>
        /// loadingFields for the query load
        /// </summary>
        protected override string[] LoadingFieldIds => new string[]
            {
                "3bf116f7-d481-4587-9c86-6b312f960b48",
                "c3c3f825-d1f9-4fa6-bfb3-a1d157c482bc",
                "dedec4b2-6678-413f-98ce-a8b9b01fd6af",
                "dd28dd9a-ecb2-4bef-9f67-9069656ac221",
                "ec19c35d-5fea-4fd2-a409-c57c1e4de554",
                "dc930979-e2c6-4ebe-aa7b-8341e59118e6",
                "b3a15a27-43fb-4d62-831a-7ba50c5af0f4",
                "e018535c-7461-4b08-ae92-543f60f537e6",
                "2084a155-8d4b-47d9-bcc5-88b1ccd3786f"
            };

        /// <summary>
        /// Convert the loaded "record" to an <see cref="TicketsCheckListPosition"/>-item
        /// </summary>
        /// <param name="record">Record to convert</param>
        /// <returns><see cref="TicketsCheckListPosition"/>-item if the record is valid</returns>
        protected override TicketsCheckListPosition ConvertRecordToItem(List<System.Xml.Linq.XElement> record)
        {
            // A null record gives null instead of a position.
            if (record == null)
                return null;

            // The done field is read twice, once for Done and once to choose DescriptionColor:
            // true gives Color.Green and false gives Color.Black. Any change to how one of these
            // reads it must be made to the other as well, or the colour and the flag can disagree.
            // TicketId is taken from the last listed loading field, and Position is read as an int
            // rather than as text.
            return new TicketsCheckListPosition
            {
                Id = GetRecordValue(record, "3bf116f7-d481-4587-9c86-6b312f960b48"),
                TicketId = GetRecordValue(record, "2084a155-8d4b-47d9-bcc5-88b1ccd3786f"), 
                Description = GetRecordValue(record, "c3c3f825-d1f9-4fa6-bfb3-a1d157c482bc"),
                Position = GetRecordValue<int>(record, "dedec4b2-6678-413f-98ce-a8b9b01fd6af"),
                Comment = GetRecordValue(record, "dd28dd9a-ecb2-4bef-9f67-9069656ac221"),
                Required = GetRecordValue<bool>(record, "ec19c35d-5fea-4fd2-a409-c57c1e4de554"),
                Done = GetRecordValue<bool>(record, "dc930979-e2c6-4ebe-aa7b-8341e59118e6"), 
                DescriptionColor = GetRecordValue<bool>(record, "dc930979-e2c6-4ebe-aa7b-8341e59118e6") ? Color.Green : Color.Black, 
                DoneByEmployeeId = GetRecordValue(record, "b3a15a27-43fb-4d62-831a-7ba50c5af0f4"),
                DoneOn = GetRecordValue<DateTime>(record, "e018535c-7461-4b08-ae92-543f60f537e6")
            };
        }
    }
}
