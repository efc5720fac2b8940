/*
 * Turns one customer IT inventory record, a list of XML elements, into a
 * Models.CustomerItInventory by overriding the same three BaseRecordModel members as the other
 * editor models in this folder. ObjectId identifies the inventory object kind, LoadingFieldIds
 * names the fields to load, and ConvertRecordToItem pulls each property out by field id through
 * GetRecordValue. A linked item shows up as an *Id property read from a plain id plus a *Name
 * property read from a "first.second" compound id. Three display names are derived from raw codes
 * by helper methods rather than read.
 */
using System;
using System.Collections.Generic;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    //************************************************************
    // KUNDEN-IT-INVENTAR
    //************************************************************
    internal class CustomerItInventoryEditorModel : BaseRecordModel<Models.CustomerItInventory>
    {
        //************************************************************
        // Override
        //************************************************************
        protected override string ObjectId
        {
            // Constant identifier for this object kind, returned on every call. It is distinct
            // from the values of the contract, password and specification models, so a class built
            // from this one as a template needs its own value.
            get { return "9c3b3518-baab-4e25-969e-9fc80314e2b8"; }
        }

        //************************************************************
        // Override
        //************************************************************
        protected override string[] LoadingFieldIds
        {
            // Built fresh on each access, so changes a caller makes to the returned array do not
            // carry over. The trailing comma after the last entry is allowed in a C# array
            // initializer and adds no element.
            get 
            {
                // Most plain ids are followed by their compound form. The customer contact pair is
                // the reverse: "1278ea75-….390e7cd0-…" comes before the plain "1278ea75-…". The
                // parent hardware's compound id ends in 1bfe8c10-…, the id this record's own Name
                // is read from. The customer's compound id ends in 5800e63b-…, the same second
                // segment the contract model uses for its address, corporation and employee names.
                return new string[]
                {
                    "a3eaf370-b872-4752-89a3-77011b9d6494",
                    "1bfe8c10-80fb-4c2a-9d66-580c6138f288",
                    "b6bee642-0ec6-4aae-ba25-d94495cca2cd",
                    "fd30826c-56aa-4754-a0de-7cea38016770",
                    "fd30826c-56aa-4754-a0de-7cea38016770.ec1c2828-30b7-4f5d-b7f6-eca3e8a93caa",
                    "f755fccd-57b8-4a9b-aefd-4b514d10f197",
                    "f755fccd-57b8-4a9b-aefd-4b514d10f197.02eb711f-f0c3-40f0-8398-aa4be1638da1",
                    "82516803-7066-4e6f-9648-038cf23a106d",
                    "bb9d290b-ae04-4c29-b6fc-963ddb9c7a0a",
                    "bb9d290b-ae04-4c29-b6fc-963ddb9c7a0a.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                    "1278ea75-6f44-4590-bf25-7a412460381e.390e7cd0-3976-4017-acc6-48998c249ca9",
                    "1278ea75-6f44-4590-bf25-7a412460381e",
                    "02f51737-0473-401d-88da-aec4a875ad33",
                    "02f51737-0473-401d-88da-aec4a875ad33.28b9d6d3-d4c4-4928-b1f3-52894989386b",
                    "7d67b307-43f6-4acd-aec5-4d33962857c8",
                    "7d67b307-43f6-4acd-aec5-4d33962857c8.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39",
                    "34414350-6c70-480f-887a-4f824d3b3a9e",
                    "34414350-6c70-480f-887a-4f824d3b3a9e.1bfe8c10-80fb-4c2a-9d66-580c6138f288",
                    "65521695-dbc3-4e8d-bc85-43f49e073313",
                    "65521695-dbc3-4e8d-bc85-43f49e073313.de3879c7-9049-4d23-8871-64b716563a26",
                    "6123b711-5ec1-4a74-8e70-d140e02f4a2d",
                    "15450014-2a6f-4ee0-a7b5-7ac7dba76f3a",
                    "a28a8c15-e420-4ee0-a167-73cc9e842dff",
                    "c5e6b3a0-a1df-466a-a93c-19a41cddbb18",
                    "698980cd-7fc7-42e5-a062-38ad4d374935",
                    "698980cd-7fc7-42e5-a062-38ad4d374935.5dfd593d-9cb3-4984-9c5f-2917ce06f580",
                    "9207d2f7-533c-4df4-af59-3e1d388cc18b",
                    "e659947c-0b1c-47c5-84fc-a4bde64fd3c1",
                    "171044d5-ebf4-49a1-90e2-1afc9cb1a1d9",
                    "e44a551b-88e2-4c37-8ea8-b08adc0334c0",
                    "5514553a-a024-46fb-80af-c54085801eb6",
                    "e678ce44-d169-42bd-9ec9-f96c950f64be",
                    "a3771822-644d-40f9-9f87-0c8012c8b5d9",
                    "7cb17142-704e-44ce-ae9f-683d27d0e5d1",
                    "9d424efb-1bbc-4cd8-8879-a14b8d463ac5",
                    "aac7b9d1-21e0-42c2-995c-3f5f7294acba",
                    "aac7b9d1-21e0-42c2-995c-3f5f7294acba.f27cf9f5-3f8c-4208-b2ac-6c79e47602ef",
                    "7c314c97-d6f7-479b-a60a-c45e5e98ea28",
                    "db5f7bcf-936d-4d5b-b3b9-5fe5cc204e24",
                    "8f5a39a1-5d81-4e52-bccf-359f066f80db",
                    "f0f4d0d5-30e7-4b8e-bf35-a58df74485ca",
                    "b6d0bd41-84ca-4149-814f-78112e816765",
                    "6e34e0fc-ce20-4835-bfbc-fa0ac8dac9c1",
                    "f0ddb482-8cf8-49fa-95ad-47d9c5193065",
                    "efdf2d6c-a695-4126-874d-3b2f5a71a522",
                    "3f572497-340e-475e-8754-ef80185a25b7",
                    "19a6b656-968e-4e27-986a-449d5f272506",
                    "c359e94b-d1b5-438a-982e-9aede8ae1753",
                    "5855f82d-183f-428c-947f-054aea387f7e",
                    "235896c4-de78-4f52-a302-f344f84b0197",
                    "d2f6e86b-be31-49eb-ba6e-969a88bc8588",
                    "392bd218-1744-4932-a87f-f2610dccf46b",
                    "392bd218-1744-4932-a87f-f2610dccf46b.72afeb65-24ae-410a-a673-701c964a33b7",
                    "74ad547a-7208-4d64-9b59-7598a50a94c4",
                    "a964def5-1f82-45d4-b581-891849a7cb6f",
                };
            }
        }

        //************************************************************
        // Override
        //************************************************************
        protected override Models.CustomerItInventory ConvertRecordToItem(List<System.Xml.Linq.XElement> record)
        {
            // A null record gives back a new, empty CustomerItInventory rather than null, so
            // callers get an item to bind even when nothing was loaded. An empty non-null list
            // still runs through the full mapping below.
            if (record == null)
                return new Models.CustomerItInventory();

            // Untyped reads fill most properties. Only LicenceCount is converted, to int, and
            // InstallationDate, LicenceExpiration and UpdateExpiration, to DateTime. GuaranteeEnd
            // and OperatingSystemInstallationDate go through the untyped overload, so changing
            // their model types means changing these calls as well. TypeName is computed by
            // Helper.ConnectionHelper, and SerialNumberAssignmentName and DeviceKindName by
            // CustomerItInventoryBo. Each of these is computed from the raw code read again with
            // the same id as Type, SerialNumberAssignment or DeviceKind. ItMonitoringId and
            // ItMonitoringDescription come from two separate plain ids, not from an id and
            // compound pair.
            return new Models.CustomerItInventory()
            {
                Number = GetRecordValue(record, "a3eaf370-b872-4752-89a3-77011b9d6494"),
                Name = GetRecordValue(record, "1bfe8c10-80fb-4c2a-9d66-580c6138f288"),
                Type = GetRecordValue(record, "b6bee642-0ec6-4aae-ba25-d94495cca2cd"),
                TypeName = Helper.ConnectionHelper.GetCustomerItInventoryTypeName(GetRecordValue(record, "b6bee642-0ec6-4aae-ba25-d94495cca2cd")),
                CategoryId = GetRecordValue(record, "fd30826c-56aa-4754-a0de-7cea38016770"),
                CategoryName = GetRecordValue(record, "fd30826c-56aa-4754-a0de-7cea38016770.ec1c2828-30b7-4f5d-b7f6-eca3e8a93caa"),
                StatusId = GetRecordValue(record, "f755fccd-57b8-4a9b-aefd-4b514d10f197"),
                StatusName = GetRecordValue(record, "f755fccd-57b8-4a9b-aefd-4b514d10f197.02eb711f-f0c3-40f0-8398-aa4be1638da1"),
                Description = GetRecordValue(record, "82516803-7066-4e6f-9648-038cf23a106d"),
                CustomerId = GetRecordValue(record, "bb9d290b-ae04-4c29-b6fc-963ddb9c7a0a"),
                CustomerName = GetRecordValue(record, "bb9d290b-ae04-4c29-b6fc-963ddb9c7a0a.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                CustomerContactId = GetRecordValue(record, "1278ea75-6f44-4590-bf25-7a412460381e"),
                CustomerContactName = GetRecordValue(record, "1278ea75-6f44-4590-bf25-7a412460381e.390e7cd0-3976-4017-acc6-48998c249ca9"),
                InventoryLocationId = GetRecordValue(record, "02f51737-0473-401d-88da-aec4a875ad33"),
                InventoryLocationName = GetRecordValue(record, "02f51737-0473-401d-88da-aec4a875ad33.28b9d6d3-d4c4-4928-b1f3-52894989386b"),
                ServiceContractId = GetRecordValue(record, "7d67b307-43f6-4acd-aec5-4d33962857c8"),
                ParentHardwareId = GetRecordValue(record, "34414350-6c70-480f-887a-4f824d3b3a9e"),
                ParentHardwareName = GetRecordValue(record, "34414350-6c70-480f-887a-4f824d3b3a9e.1bfe8c10-80fb-4c2a-9d66-580c6138f288"),
                ArticleId = GetRecordValue(record, "65521695-dbc3-4e8d-bc85-43f49e073313"),
                ArticleName = GetRecordValue(record, "65521695-dbc3-4e8d-bc85-43f49e073313.de3879c7-9049-4d23-8871-64b716563a26"),
                SerialNumberAssignment = GetRecordValue(record, "6123b711-5ec1-4a74-8e70-d140e02f4a2d"),
                SerialNumberAssignmentName = BusinessObjects.CustomerItInventoryBo.GetSerialNumberAssignmentName(GetRecordValue(record, "6123b711-5ec1-4a74-8e70-d140e02f4a2d")),
                ItMonitoringId = GetRecordValue(record, "15450014-2a6f-4ee0-a7b5-7ac7dba76f3a"),
                ItMonitoringDescription = GetRecordValue(record, "a28a8c15-e420-4ee0-a167-73cc9e842dff"),
                DeviceKind = GetRecordValue(record, "c5e6b3a0-a1df-466a-a93c-19a41cddbb18"),
                DeviceKindName = BusinessObjects.CustomerItInventoryBo.GetDeviceKindName(GetRecordValue(record, "c5e6b3a0-a1df-466a-a93c-19a41cddbb18")),
                Manufacturer = GetRecordValue(record, "698980cd-7fc7-42e5-a062-38ad4d374935"),
                Model = GetRecordValue(record, "9207d2f7-533c-4df4-af59-3e1d388cc18b"),
                Processor = GetRecordValue(record, "e659947c-0b1c-47c5-84fc-a4bde64fd3c1"),
                InternalMemory = GetRecordValue(record, "171044d5-ebf4-49a1-90e2-1afc9cb1a1d9"),
                LanIpAddress = GetRecordValue(record, "e44a551b-88e2-4c37-8ea8-b08adc0334c0"),
                WanIpAddress = GetRecordValue(record, "5514553a-a024-46fb-80af-c54085801eb6"),
                MacAddress1 = GetRecordValue(record, "e678ce44-d169-42bd-9ec9-f96c950f64be"),
                MacAddress2 = GetRecordValue(record, "a3771822-644d-40f9-9f87-0c8012c8b5d9"),
                MacAddress3 = GetRecordValue(record, "7cb17142-704e-44ce-ae9f-683d27d0e5d1"),
                GuaranteeEnd = GetRecordValue(record, "9d424efb-1bbc-4cd8-8879-a14b8d463ac5"),
                ManufacturerServiceLevelId = GetRecordValue(record, "aac7b9d1-21e0-42c2-995c-3f5f7294acba"),
                ManufacturerServiceLevelName = GetRecordValue(record, "aac7b9d1-21e0-42c2-995c-3f5f7294acba.f27cf9f5-3f8c-4208-b2ac-6c79e47602ef"),
                OperatingSystem = GetRecordValue(record, "7c314c97-d6f7-479b-a60a-c45e5e98ea28"),
                OperatingSystemVersion = GetRecordValue(record, "db5f7bcf-936d-4d5b-b3b9-5fe5cc204e24"),
                OperatingSystemServicePack = GetRecordValue(record, "8f5a39a1-5d81-4e52-bccf-359f066f80db"),
                OperatingSystemSerialNumber = GetRecordValue(record, "f0f4d0d5-30e7-4b8e-bf35-a58df74485ca"),
                OperatingSystemProductKey = GetRecordValue(record, "b6d0bd41-84ca-4149-814f-78112e816765"),
                OperatingSystemInstallationDate = GetRecordValue(record, "6e34e0fc-ce20-4835-bfbc-fa0ac8dac9c1"),
                Version = GetRecordValue(record, "f0ddb482-8cf8-49fa-95ad-47d9c5193065"),
                Edition = GetRecordValue(record, "efdf2d6c-a695-4126-874d-3b2f5a71a522"),
                LicenceType = GetRecordValue(record, "3f572497-340e-475e-8754-ef80185a25b7"),
                LicenceCount = GetRecordValue<int>(record, "19a6b656-968e-4e27-986a-449d5f272506"),
                LicenceCode = GetRecordValue(record, "c359e94b-d1b5-438a-982e-9aede8ae1753"),
                InstallationDate = GetRecordValue<DateTime>(record, "5855f82d-183f-428c-947f-054aea387f7e"),
                LicenceExpiration = GetRecordValue<DateTime>(record, "235896c4-de78-4f52-a302-f344f84b0197"),
                UpdateExpiration = GetRecordValue<DateTime>(record, "d2f6e86b-be31-49eb-ba6e-969a88bc8588"),
                OwnSerialNumberId = GetRecordValue(record, "392bd218-1744-4932-a87f-f2610dccf46b"),
                OwnSerialNumberName = GetRecordValue(record, "392bd218-1744-4932-a87f-f2610dccf46b.72afeb65-24ae-410a-a673-701c964a33b7"),
                ForeignSerialNumber = GetRecordValue(record, "74ad547a-7208-4d64-9b59-7598a50a94c4"),
                TeamViewerAccessId = GetRecordValue(record, "a964def5-1f82-45d4-b581-891849a7cb6f")
            };
        }
    }
}
