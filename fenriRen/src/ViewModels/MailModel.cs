/*
 * Produces one plain string per record: the value of the single loaded field, with no wrapper type
 * around it.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// MailModel for the mail addresses
    /// </summary>
    public class MailModel : BaseModel<string>
    {
        protected override string ObjectId => "6192c28b-bfa2-44b5-8a12-bf8f8281fe1a";
        protected override string[] LoadingFieldIds => new [] { "879fc916-3ef3-4699-9ad4-6a7c98f62165" };

        protected override string ConvertRecordToItem(List<XElement> record)
        {
            // Because the item type is string, a null record simply yields a null string.
            if(record == null)
            {
                return null;
            }
            
            return GetRecordValue(record, "879fc916-3ef3-4699-9ad4-6a7c98f62165");
        }
    }
}
