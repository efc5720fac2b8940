/*
 * Maps one record, given as a list of XML elements, onto a ServicesGood object through the same
 * three BaseRecordModel overrides as the other editors: a fixed object id, the field ids to load,
 * and a conversion that reads those ids back. The 18 ids and the 18 reads appear in the same
 * order.
 */
using fenriRen.Models;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace fenriRen.Views.SimpleEditorView.EditorModel

{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly, unlike the public
    /// service and task editors.
    /// </summary>
    class ServicesGoodRecordModel : BaseRecordModel<ServicesGood>
    {

        /// <summary>
        /// This fixed identifier is returned to the base class and is not among the field keys read
        /// below.
        /// </summary>
        protected override string ObjectId => "31e4e532-ced6-4ecc-bf56-e909fc5136b5";

        /// <summary>
        /// A new array is built on each access. Every entry is a plain key with no dotted pairs,
        /// and each trailing comment names its property in camelCase.
        /// </summary>
        protected override string[] LoadingFieldIds => new string[]
{
        "f8624fd8-81a6-4efa-8f1a-57358fc76463",   //accessPermissionIds
        "4faeb43f-e9f2-4e40-ae6c-7ce1b833c573",   //additionalText
        "e18a685e-2d6b-4ee0-88d2-a029f22ebac2",   //archived
        "82a7c6d9-5a83-4b0a-a6b5-73a6f297c247",   //clientId
        "566e0414-53fc-4d49-bc89-35159cf98e3a",   //createdByUserId
        "a087970e-f090-423b-ac30-d04c719e6909",   //createdOn
        "53eddceb-071e-4d64-8371-342cd4b64268",   //id
        "9fd51ce4-c0de-44a1-b4af-ee5f77b7e323",   //lastModifiedByUserId
        "521192ab-f9a3-451b-8348-e1ffc97ff2fa",   //lastModifiedOn
        "454aa593-bdf3-47bd-829f-41ed2a0299a8",   //longText
        "62daf644-40f9-4f8a-b7fa-68171fefc346",   //manageSerialNumbers
        "75b6acfc-c289-4737-bee1-22405aa04683",   //notes
        "4c615731-8336-4f85-a9f6-40a6fa6dc4d1",   //position
        "08d1d99a-16b2-4027-a5ae-4afd1a63d662",   //productId
        "5b2a9861-ed4e-49d6-8744-e4c8a45aa369",   //quantity
        "2d6a9836-a4f7-4267-a474-478e34d959eb",   //serialNumberIds
        "e55e366f-b00b-458c-b5a4-01eea7692753",   //serviceId
        "83b93bec-e5cf-4c6d-ab78-b20468d10782",   //shortText
};

        /// <summary>
        /// Every read names its target type explicitly, string included. Position becomes int,
        /// Quantity becomes float, CreatedOn and LastModifiedOn become DateTime, and Archived and
        /// ManageSerialNumbers become bool.
        /// </summary>
        protected override ServicesGood ConvertRecordToItem(List<XElement> record)
        {
            // A null record produces a newly constructed ServicesGood rather than null.
            if (record == null)
                return new ServicesGood();

            // The trailing comma after the last assignment, like the one after the last array
            // entry, is legal C#, so fields can be appended without editing the previous line.
            return new ServicesGood
            {
                AccessPermissionIds = GetRecordValue<string>(record, "f8624fd8-81a6-4efa-8f1a-57358fc76463"),
                AdditionalText = GetRecordValue<string>(record, "4faeb43f-e9f2-4e40-ae6c-7ce1b833c573"),
                Archived = GetRecordValue<bool>(record, "e18a685e-2d6b-4ee0-88d2-a029f22ebac2"),
                ClientId = GetRecordValue<string>(record, "82a7c6d9-5a83-4b0a-a6b5-73a6f297c247"),
                CreatedByUserId = GetRecordValue<string>(record, "566e0414-53fc-4d49-bc89-35159cf98e3a"),
                CreatedOn = GetRecordValue<DateTime>(record, "a087970e-f090-423b-ac30-d04c719e6909"),
                Id = GetRecordValue<string>(record, "53eddceb-071e-4d64-8371-342cd4b64268"),
                LastModifiedByUserId = GetRecordValue<string>(record, "9fd51ce4-c0de-44a1-b4af-ee5f77b7e323"),
                LastModifiedOn = GetRecordValue<DateTime>(record, "521192ab-f9a3-451b-8348-e1ffc97ff2fa"),
                LongText = GetRecordValue<string>(record, "454aa593-bdf3-47bd-829f-41ed2a0299a8"),
                ManageSerialNumbers = GetRecordValue<bool>(record, "62daf644-40f9-4f8a-b7fa-68171fefc346"),
                Notes = GetRecordValue<string>(record, "75b6acfc-c289-4737-bee1-22405aa04683"),
                Position = GetRecordValue<int>(record, "4c615731-8336-4f85-a9f6-40a6fa6dc4d1"),
                ProductId = GetRecordValue<string>(record, "08d1d99a-16b2-4027-a5ae-4afd1a63d662"),
                Quantity = GetRecordValue<float>(record, "5b2a9861-ed4e-49d6-8744-e4c8a45aa369"),
                SerialNumberIds = GetRecordValue<string>(record, "2d6a9836-a4f7-4267-a474-478e34d959eb"),
                ServiceId = GetRecordValue<string>(record, "e55e366f-b00b-458c-b5a4-01eea7692753"),
                ShortText = GetRecordValue<string>(record, "83b93bec-e5cf-4c6d-ab78-b20468d10782"),
            };
        }
    }
}
