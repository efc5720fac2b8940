using System;
using System.Collections.Generic;
using fenriRen.Models;
using Xamarin.Forms.Internals;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// Loading-Model for returning the name of the current user.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class UserNameModel : BaseModel<string>
    {
        /// <summary>
        /// Gets the ID of the AppUserConfiguration in generictable for User Configurations
        /// </summary>
        protected override string ObjectId => "a6977267-27c7-4970-af9a-20410d618c95";

        /// <summary>
        /// loadingFields for the query load
        /// </summary>
        protected override string[] LoadingFieldIds => new string[]
            {
               "80d56354-9de7-4a73-b7a9-f2c1fa970952"
            };
        /// <summary>
        /// Convert the loaded "record" to string
        /// </summary>
        /// <param name="record">Record to convert</param>
        /// <returns>if record is not null, the name will be returned</returns>
        protected override string ConvertRecordToItem(List<System.Xml.Linq.XElement> record)
        {
            // A null record yields null rather than an empty name.
            if (record == null)
                return null;

            // The item is the single name field itself, not a wrapping object.
            return GetRecordValue(record, "80d56354-9de7-4a73-b7a9-f2c1fa970952");
        }
    }
}
