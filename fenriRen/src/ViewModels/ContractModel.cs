/*
 * Defines contracts for BaseModel: the object id, the fields to load and the conversion of one row
 * into a Contract with its status, dates, address name and display strings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    class ContractModel : BaseModel<Contract>
    {
        protected override string ObjectId => "aae3fdc0-78eb-46ca-827a-0dfab20f88ff";

        /// <summary>
        /// Every id read in ConvertRecordToItem below is listed here, since BaseModel throws for a
        /// field that was not loaded.
        /// </summary>
        protected override string[] LoadingFieldIds => new[]
        {
            "e69cf6f0-4a09-4cef-b8aa-0cec9e1d938a", // Id
            "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39", // Name

            "263343a6-30ce-4ef7-bf14-ac7dd4cd47dd", // No. (orderValueNumber)
            "bb24a804-65a9-49be-aea4-e5fbca0fa08e", // Start
            "262d5dbf-dde6-4669-a459-a3e5c9d25c69", // End

            "176f8f0d-6690-477f-a126-6286e47a8635.81bb35d1-49b4-4cda-9cec-9840d8bfc75c", // Status color
            "176f8f0d-6690-477f-a126-6286e47a8635.612d74df-f771-4be5-9c3a-582ffa2a7106", // Status name

            "c2dc56fe-fbce-4795-ae33-78baa109baa4.5800e63b-1348-4a8f-856a-ed44bc6e1dba", // Contract address name
        };

        protected override Contract ConvertRecordToItem(List<XElement> record)
        {
            // A null row gives null, which BaseModel leaves out of the list.
            if (record == null)
            {
                return null;
            }

            // Begin and End fall back to DateTime.MinValue when empty, so the date range checks
            // the raw end text rather than End. An empty end shows only the short start date;
            // otherwise start and end are joined with " bis ". NumberNameDisplayValue joins number
            // and name with " - ".
            return new Contract
            {
                Id = GetRecordValue(record, "e69cf6f0-4a09-4cef-b8aa-0cec9e1d938a"),
                StatusColor = ColorHelper.CheckColorValue(GetRecordValue(record, "176f8f0d-6690-477f-a126-6286e47a8635.81bb35d1-49b4-4cda-9cec-9840d8bfc75c")),
                StatusName = GetRecordValue(record, "176f8f0d-6690-477f-a126-6286e47a8635.612d74df-f771-4be5-9c3a-582ffa2a7106"),
                Number = GetRecordValue(record, "263343a6-30ce-4ef7-bf14-ac7dd4cd47dd"),
                Name = GetRecordValue(record, "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39"),
                Begin = GetRecordValue<DateTime>(record, "bb24a804-65a9-49be-aea4-e5fbca0fa08e"),
                End = GetRecordValue<DateTime>(record, "262d5dbf-dde6-4669-a459-a3e5c9d25c69"),

                ContractAddressName = GetRecordValue(record, "c2dc56fe-fbce-4795-ae33-78baa109baa4.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                BeginEndDisplayValue = string.IsNullOrEmpty(GetRecordValue(record, "262d5dbf-dde6-4669-a459-a3e5c9d25c69"))
                    ? ConnectionHelper.GetDateDisplayValueByDateTime(GetRecordValue<DateTime>(record, "bb24a804-65a9-49be-aea4-e5fbca0fa08e"), DisplayFormat.DateShort)
                    : ConnectionHelper.GetDateDisplayValueByDateTime(GetRecordValue<DateTime>(record, "bb24a804-65a9-49be-aea4-e5fbca0fa08e"), DisplayFormat.DateShort) + " bis " + ConnectionHelper.GetDateDisplayValueByDateTime(GetRecordValue<DateTime>(record, "262d5dbf-dde6-4669-a459-a3e5c9d25c69"), DisplayFormat.DateShort),
                NumberNameDisplayValue = GetRecordValue(record, "263343a6-30ce-4ef7-bf14-ac7dd4cd47dd") + " - " + GetRecordValue(record, "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39"),
            };
        }
    }
}
