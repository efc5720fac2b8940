/*
 * Reads message states, each with an id, a name, and a colour passed through
 * ColorHelper.CheckColorValue.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Helper;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// ViewModel for all message states
    /// </summary>
    internal class MessageStatusModel : BaseModel<MessageStatus>
    {
        protected override string ObjectId => "8b834b07-5ec3-4ba5-b1fe-35c4f9315586";
        /// <summary>
        /// The name and colour ids equal the parts after the dot in MessageModel's two dotted
        /// status ids. MessageModel uses those ids for StatusName and StatusColor.
        /// </summary>
        protected override string[] LoadingFieldIds => new [] { "b2e6a74c-ffaf-4133-9638-fa1f976b7533", "1fe176d3-dc24-41f2-bdc8-91dc3e697170", "22dad7a2-f6c0-4077-9d57-8f657bdf1acf" };

        protected override MessageStatus ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields a null MessageStatus.
            if (record == null)
            {
                return null;
            }

            return new MessageStatus
            {
                Id = GetRecordValue(record, "b2e6a74c-ffaf-4133-9638-fa1f976b7533"),
                Name = GetRecordValue(record, "1fe176d3-dc24-41f2-bdc8-91dc3e697170"),
                Color = ColorHelper.CheckColorValue(GetRecordValue(record, "22dad7a2-f6c0-4077-9d57-8f657bdf1acf"))
            };
        }
    }
}
