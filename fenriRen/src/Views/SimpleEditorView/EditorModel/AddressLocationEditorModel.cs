/*
 * Maps an address-location record, given as a list of XML elements, onto an AddressLocation for
 * the simple editor. The base class takes the object id and field-id list below and passes each
 * loaded record to ConvertRecordToItem, which reads values by field id. Distance and JourneyTime
 * go through the typed overload as float and TimeSpan, and the rest stay strings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    internal class AddressLocationEditorModel : BaseRecordModel<AddressLocation>
    {
        protected override string ObjectId => "632e4bf0-7781-4d92-a9d2-fbb3c8715d0f";


        /// <summary>
        /// Field ids requested per record. The salutation appears both alone and as a dotted id
        /// that starts with it, and ConvertRecordToItem stores these as SalutationId and
        /// SalutationName.
        /// </summary>
        protected override string[] LoadingFieldIds => new[]
        {
            "bc1fcf2d-65f2-43d6-b703-2284804e29cc", "9b0ff1b6-1caf-460e-83db-867d945e595d",
            "e3f47959-0ff0-4981-818f-67f0a29c959d", "e3f47959-0ff0-4981-818f-67f0a29c959d.0c4ad4fc-4e71-4f7c-920a-ef68c409c790",
            "76d03971-286c-4e17-a7ac-5e498436058f", "acaaff3f-e763-4190-b015-02663d8b46f8",
            "1364ff1d-acec-4dc3-bf0b-4154cfc14f07", "77ce05a3-163b-4108-b413-fde25ac55dab",
            "4dd2cbbb-5df2-4956-a083-56ac6cb162ac", "17a90e04-0049-4267-a4cb-e22bc22be66d",
            "accd4ef3-09cc-4fb9-9447-8f7e21a044d5.46eff086-4e5e-4229-9c68-a2e922837572",
            "9acf187c-414b-4217-a838-0eba2d0cb853", "8895f774-3c5d-48ef-a7e2-6c3ae3313dad"
        };

        protected override AddressLocation ConvertRecordToItem(List<XElement> record)
        {
            // A null record gives an empty AddressLocation rather than null, so callers get an
            // object whose properties all keep their defaults.
            if (record == null)
            {
                return new AddressLocation();
            }

            // AddressAddition and Street read their ids in the reverse of their order in
            // LoadingFieldIds; the initializer order only sets the order of the GetRecordValue
            // calls.
            return new AddressLocation
            {
                Id = GetRecordValue(record, "bc1fcf2d-65f2-43d6-b703-2284804e29cc"),
                Name = GetRecordValue(record, "9b0ff1b6-1caf-460e-83db-867d945e595d"),
                SalutationId = GetRecordValue(record, "e3f47959-0ff0-4981-818f-67f0a29c959d"),
                SalutationName = GetRecordValue(record, "e3f47959-0ff0-4981-818f-67f0a29c959d.0c4ad4fc-4e71-4f7c-920a-ef68c409c790"),
                CompanyLastName = GetRecordValue(record, "76d03971-286c-4e17-a7ac-5e498436058f"),
                NameAdditionFirstName = GetRecordValue(record, "acaaff3f-e763-4190-b015-02663d8b46f8"),
                AddressAddition = GetRecordValue(record, "77ce05a3-163b-4108-b413-fde25ac55dab"),
                Street = GetRecordValue(record, "1364ff1d-acec-4dc3-bf0b-4154cfc14f07"),
                PostalCode = GetRecordValue(record, "4dd2cbbb-5df2-4956-a083-56ac6cb162ac"),
                City = GetRecordValue(record, "17a90e04-0049-4267-a4cb-e22bc22be66d"),
                CountryName = GetRecordValue(record, "accd4ef3-09cc-4fb9-9447-8f7e21a044d5.46eff086-4e5e-4229-9c68-a2e922837572"),
                Distance = GetRecordValue<float>(record, "9acf187c-414b-4217-a838-0eba2d0cb853"),
                JourneyTime = GetRecordValue<TimeSpan>(record, "8895f774-3c5d-48ef-a7e2-6c3ae3313dad"),
            };
        }
    }
}
