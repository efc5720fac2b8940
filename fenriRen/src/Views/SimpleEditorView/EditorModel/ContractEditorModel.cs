/*
 * Maps one contract record, given as a list of XML elements, onto a Models.Contract for the simple
 * editor view by overriding three members of BaseRecordModel. ObjectId names the object kind,
 * LoadingFieldIds lists the field ids to load, and ConvertRecordToItem reads those same ids back
 * one property at a time through the inherited GetRecordValue helpers. A plain id holds a value of
 * the contract itself. An id of the form "first.second" feeds the *Name property that sits next to
 * an *Id property read from the first segment alone. Five display names are instead computed from
 * raw codes by ContractBo methods.
 */
using System;
using System.Collections.Generic;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    //************************************************************
    // VERTRAG
    //************************************************************
    internal class ContractEditorModel : BaseRecordModel<Models.Contract>
    {
        //************************************************************
        // Override
        //************************************************************
        protected override string ObjectId
        {
            // Fixed identifier returned unchanged on every call; nothing here parses or checks it.
            // Each editor model in this folder returns its own distinct value, so a class copied
            // from this one needs a new identifier rather than this one.
            get { return "aae3fdc0-78eb-46ca-827a-0dfab20f88ff"; }
        }

        //************************************************************
        // Override
        //************************************************************
        protected override string[] LoadingFieldIds
        {
            // The getter keeps no cache: each access allocates and returns a new array, so a
            // caller that changes the returned array does not change what the next access yields.
            get
            {
                // Every id read in ConvertRecordToItem appears here, and each compound id follows
                // the plain id it extends, as "c2dc56fe-…" for ContractAddressId followed by
                // "c2dc56fe-….5800e63b-…" for ContractAddressName. The second segment 5800e63b-…
                // recurs for the address, corporation and employee-in-charge names. The
                // predecessor contract's compound id ends in f6e2db01-…, the id this record's own
                // Name is read from. The list and the mapping stay in step only if a property
                // added below also gets its id added here, plus the compound form when it is a
                // name.
                return new string[]  
                {
                    "e69cf6f0-4a09-4cef-b8aa-0cec9e1d938a",
                    "9309da39-20fc-4851-ab67-2cbb1558be21",
                    "263343a6-30ce-4ef7-bf14-ac7dd4cd47dd",
                    "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39",
                    "3a7f6a74-14c4-4a3f-b72d-211ebd6230a2",
                    "3a7f6a74-14c4-4a3f-b72d-211ebd6230a2.101e7995-2af9-4dad-92a3-1351aa30fcf1",
                    "d3462ff5-d72f-4c9e-957b-270abf30f32f",
                    "3cfc8e67-df80-4ad9-977f-6a3f972cb5ce",
                    "c2dc56fe-fbce-4795-ae33-78baa109baa4",
                    "c2dc56fe-fbce-4795-ae33-78baa109baa4.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                    "2c4a454a-ffba-4644-826e-e38c6faf33d0",
                    "2c4a454a-ffba-4644-826e-e38c6faf33d0.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                    "59911f57-38e5-41e0-900f-bab33f5fa517",
                    "59911f57-38e5-41e0-900f-bab33f5fa517.ae40d51c-30ad-4823-bb7e-0c523e115816",
                    "9a3da72c-fa34-4a39-81ff-e3862617d697",
                    "9a3da72c-fa34-4a39-81ff-e3862617d697.2fcac857-6747-498c-8fdc-367b7f8f4839",
                    "fda8bdc8-05ae-406e-8a35-5d7e4285899a",
                    "fda8bdc8-05ae-406e-8a35-5d7e4285899a.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39",
                    "8b14ff21-5efb-462f-8b9f-2a139f1968d3",
                    "8b14ff21-5efb-462f-8b9f-2a139f1968d3.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                    "176f8f0d-6690-477f-a126-6286e47a8635",
                    "176f8f0d-6690-477f-a126-6286e47a8635.612d74df-f771-4be5-9c3a-582ffa2a7106",
                    "e2e59e64-c4e8-4cbf-93e3-04615c96b4ab",
                    "f4e1908e-9106-4bd3-b879-6a578936d5de",
                    "10e12260-d78d-4f33-8fe4-db7e511b97bb",
                    "bb24a804-65a9-49be-aea4-e5fbca0fa08e",
                    "25518986-d073-439d-a206-6ab9fdc8bc30",
                    "f0b2e708-72ba-4642-8552-196c43cbaac3",
                    "262d5dbf-dde6-4669-a459-a3e5c9d25c69",
                    "21c63b75-1b83-42e7-b695-078b82844fbc",
                    "99b0ba0a-06c1-43cc-91bf-f0400f43e2d6",
                    "30a88098-c38f-4dcf-b9b0-9e47c705a73a",
                    "8d8d149c-fc75-4047-b65d-5247b6656d12",
                    "425ab0c8-6467-412a-8d9f-0c477221eb2d",
                    "e114731d-d04b-4632-85a9-07d5b990d908",
                    "6040c8e6-2b1c-4e36-92a0-28301b999b1c",
                    "be44f50f-9044-4405-a27a-44874b323303",
                    "090289a8-3634-4765-a476-f24bf058d470",
                    "090289a8-3634-4765-a476-f24bf058d470.b9670812-656a-4f5f-b735-682e24e6c434",
                    "d9c6bfd3-03d6-40f7-9ccd-6e8a134d54cf",
                    "d9c6bfd3-03d6-40f7-9ccd-6e8a134d54cf.5a9fceae-b51c-4f8e-8b24-dfec4a0456f3",
                    "2ca83eba-6f8f-461d-8c9c-f4f2425b910e",
                    "e6039a2d-9398-4c33-baf5-ceaab62f44fe",
                    "16886963-59ca-4a8c-a1e1-1e5c3a95a05c",
                    "b9cff70a-23d4-4e35-be56-251fdd0611c1",
                    "f8f241c3-5647-4cf0-86b9-6bdbbda517dd",
                    "2cb4b95a-2417-4635-aedc-8b7251d69f2b",
                    "ec1d6055-0ac5-4950-b9e7-ff96ac5f2f1a",
                    "b6a09902-da38-4c43-996a-8e4132404e59",
                    "14e2bafa-8fa1-4f51-a74b-ba1c4c31bd87",
                    "f29f80d4-9f12-4264-acf0-215d18e44481",
                    "da8b5a07-7388-45fd-8596-9dd04a5f84eb",
                };
            }
        }

        //************************************************************
        // Override
        //************************************************************
        protected override Models.Contract ConvertRecordToItem(List<System.Xml.Linq.XElement> record)
        {
            // A null record yields a freshly constructed, empty Contract rather than null or an
            // exception. An empty but non-null list does not take this branch; it goes through
            // every GetRecordValue call below.
            if (record == null)
                return new Models.Contract();

            // Builds the contract in one object initializer. The generic overload converts flags
            // (<bool>), dates (<DateTime>), durations and periods (<int>) and the amounts
            // (<float>); untyped reads fill the rest. ContractTypeName, DurationTypeName,
            // CancellationPeriodTypeName, CancellationPeriodReferenceName and PaymentFrequencyName
            // are not read from the record. For each of these, the raw code is read a second time
            // with the same id and handed to a ContractBo method. For example, ContractTypeName is
            // computed from the value under "9309da39-…", the same value stored in ContractType.
            // Every other *Name comes straight from its compound id.
            return new Models.Contract()
            {
                Id = GetRecordValue(record, "e69cf6f0-4a09-4cef-b8aa-0cec9e1d938a"),
                ContractType = GetRecordValue(record, "9309da39-20fc-4851-ab67-2cbb1558be21"),
                ContractTypeName = BusinessObjects.ContractBo.GetContractTypeName(GetRecordValue(record, "9309da39-20fc-4851-ab67-2cbb1558be21")),
                Number = GetRecordValue(record, "263343a6-30ce-4ef7-bf14-ac7dd4cd47dd"),
                Name = GetRecordValue(record, "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39"),
                CategoryId = GetRecordValue(record, "3a7f6a74-14c4-4a3f-b72d-211ebd6230a2"),
                CategoryName = GetRecordValue(record, "3a7f6a74-14c4-4a3f-b72d-211ebd6230a2.101e7995-2af9-4dad-92a3-1351aa30fcf1"),
                ContractNumber = GetRecordValue(record, "d3462ff5-d72f-4c9e-957b-270abf30f32f"),
                ContractCustomerNumber = GetRecordValue(record, "3cfc8e67-df80-4ad9-977f-6a3f972cb5ce"),
                ContractAddressId = GetRecordValue(record, "c2dc56fe-fbce-4795-ae33-78baa109baa4"),
                ContractAddressName = GetRecordValue(record, "c2dc56fe-fbce-4795-ae33-78baa109baa4.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                ContractCorporationId = GetRecordValue(record, "2c4a454a-ffba-4644-826e-e38c6faf33d0"),
                ContractCorporationName = GetRecordValue(record, "2c4a454a-ffba-4644-826e-e38c6faf33d0.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                ProjectId = GetRecordValue(record, "59911f57-38e5-41e0-900f-bab33f5fa517"),
                ProjectName = GetRecordValue(record, "59911f57-38e5-41e0-900f-bab33f5fa517.ae40d51c-30ad-4823-bb7e-0c523e115816"),
                ContractDocumentId = GetRecordValue(record, "9a3da72c-fa34-4a39-81ff-e3862617d697"),
                ContractDocumentName = GetRecordValue(record, "9a3da72c-fa34-4a39-81ff-e3862617d697.2fcac857-6747-498c-8fdc-367b7f8f4839"),
                PredecessorContractId = GetRecordValue(record, "fda8bdc8-05ae-406e-8a35-5d7e4285899a"),
                PredecessorContractName = GetRecordValue(record, "fda8bdc8-05ae-406e-8a35-5d7e4285899a.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39"),
                EmployeeInChargeId = GetRecordValue(record, "8b14ff21-5efb-462f-8b9f-2a139f1968d3"),
                EmployeeInChargeName = GetRecordValue(record, "8b14ff21-5efb-462f-8b9f-2a139f1968d3.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                StatusId = GetRecordValue(record, "176f8f0d-6690-477f-a126-6286e47a8635"),
                StatusName = GetRecordValue(record, "176f8f0d-6690-477f-a126-6286e47a8635.612d74df-f771-4be5-9c3a-582ffa2a7106"),
                Cancelled = GetRecordValue<bool>(record, "e2e59e64-c4e8-4cbf-93e3-04615c96b4ab"),
                CancellationDate = GetRecordValue<DateTime>(record, "f4e1908e-9106-4bd3-b879-6a578936d5de"),
                FilingPlace = GetRecordValue(record, "10e12260-d78d-4f33-8fe4-db7e511b97bb"),
                Begin = GetRecordValue<DateTime>(record, "bb24a804-65a9-49be-aea4-e5fbca0fa08e"),
                DurationType = GetRecordValue(record, "25518986-d073-439d-a206-6ab9fdc8bc30"),
                DurationTypeName = BusinessObjects.ContractBo.GetDurationType(GetRecordValue(record, "25518986-d073-439d-a206-6ab9fdc8bc30")),
                Duration = GetRecordValue<int>(record, "f0b2e708-72ba-4642-8552-196c43cbaac3"),
                End = GetRecordValue<DateTime>(record, "262d5dbf-dde6-4669-a459-a3e5c9d25c69"),
                AutomaticExtension = GetRecordValue<bool>(record, "21c63b75-1b83-42e7-b695-078b82844fbc"),
                DurationExtension = GetRecordValue<int>(record, "99b0ba0a-06c1-43cc-91bf-f0400f43e2d6"),
                CancellationPeriod = GetRecordValue<int>(record, "30a88098-c38f-4dcf-b9b0-9e47c705a73a"),
                CancellationPeriodType = GetRecordValue(record, "8d8d149c-fc75-4047-b65d-5247b6656d12"),
                CancellationPeriodTypeName = BusinessObjects.ContractBo.GetCancellationPeriodTypeName(GetRecordValue(record, "8d8d149c-fc75-4047-b65d-5247b6656d12")),
                CancellationPeriodReference = GetRecordValue(record, "425ab0c8-6467-412a-8d9f-0c477221eb2d"),
                CancellationPeriodReferenceName = BusinessObjects.ContractBo.GetCancellationPeriodReferenceName(GetRecordValue(record, "425ab0c8-6467-412a-8d9f-0c477221eb2d")),
                PlannedCancellationDate = GetRecordValue<DateTime>(record, "e114731d-d04b-4632-85a9-07d5b990d908"),
                PaymentFrequency = GetRecordValue(record, "6040c8e6-2b1c-4e36-92a0-28301b999b1c"),
                PaymentFrequencyName = BusinessObjects.ContractBo.GetPaymentFrequencyName(GetRecordValue(record, "6040c8e6-2b1c-4e36-92a0-28301b999b1c")),
                GrossAmount = GetRecordValue<float>(record, "be44f50f-9044-4405-a27a-44874b323303"),
                TaxRateId = GetRecordValue(record, "090289a8-3634-4765-a476-f24bf058d470"),
                TaxRateName = GetRecordValue(record, "090289a8-3634-4765-a476-f24bf058d470.b9670812-656a-4f5f-b735-682e24e6c434"),
                ProfitAndLossAccountId = GetRecordValue(record, "d9c6bfd3-03d6-40f7-9ccd-6e8a134d54cf"),
                ProfitAndLossAccountName = GetRecordValue(record, "d9c6bfd3-03d6-40f7-9ccd-6e8a134d54cf.5a9fceae-b51c-4f8e-8b24-dfec4a0456f3"),
                NetAmount = GetRecordValue<float>(record, "2ca83eba-6f8f-461d-8c9c-f4f2425b910e"),
                GrossAmountMonthly = GetRecordValue<float>(record, "e6039a2d-9398-4c33-baf5-ceaab62f44fe"),
                NetAmountMonthly = GetRecordValue<float>(record, "16886963-59ca-4a8c-a1e1-1e5c3a95a05c"),
                GrossAmountYearly = GetRecordValue<float>(record, "b9cff70a-23d4-4e35-be56-251fdd0611c1"),
                NetAmountYearly = GetRecordValue<float>(record, "f8f241c3-5647-4cf0-86b9-6bdbbda517dd"),
                OwnContractSigning = GetRecordValue<bool>(record, "2cb4b95a-2417-4635-aedc-8b7251d69f2b"),
                OwnContractSigningOn = GetRecordValue<DateTime>(record, "ec1d6055-0ac5-4950-b9e7-ff96ac5f2f1a"),
                SigningByContractPartner = GetRecordValue<bool>(record, "b6a09902-da38-4c43-996a-8e4132404e59"),
                SigningByContractPartnerOn = GetRecordValue<DateTime>(record, "14e2bafa-8fa1-4f51-a74b-ba1c4c31bd87"),
                ReviewHints = GetRecordValue(record, "f29f80d4-9f12-4264-acf0-215d18e44481"),
                ReviewDate = GetRecordValue<DateTime>(record, "da8b5a07-7388-45fd-8596-9dd04a5f84eb")
            };
        }
    }
}
