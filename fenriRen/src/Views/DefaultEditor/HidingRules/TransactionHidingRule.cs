using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Models;
using fenriRen.Views.DefaultEditor.Interfaces;
using Xamarin.Essentials;
namespace fenriRen.Views.DefaultEditor.HidingRules
{
    /// <summary>
    /// Supplies the hiding rules for the transaction editor. Every rule keys on one of a few driver
    /// fields. The transaction kind field e96c3ab5-cf41-4022-8b02-35ace6d91720 holds codes such as
    /// "3", "5", "9", "10", "11" and "13". The side field 41ced6b3-8898-42cc-b7ef-e456dd58abe0
    /// holds "1" or "2". The differing delivery address checkbox
    /// aaea22ca-7c83-4d08-b75f-497ae112cf94 holds a bool. Three kind selectors are themselves
    /// hidden by rules further down. All codes are compared as strings, so a driver that delivered
    /// an int 3 instead of "3" would never match any rule here.
    /// </summary>
    internal class TransactionHidingRule : BaseHidingRule
    {
        public override HidingRule[] GetHidingRules(IEditView editView)
        {
            return new[]
            {
                #region   Hide Due to Source
                new HidingRule
                {
                    // This rule hides the field for every kind except "5", "7", "11" and "13".
                    // Adding a new kind code here shows the field for that kind. Kinds not listed
                    // elsewhere, such as "7" here, appear only in this list.
                    Name = "IfNotBookingTransaction",
                    Oid = "ee319d36-4c07-4394-a617-28bac482a015",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "f6294afb-5893-4394-95b0-da354878534a",//Internal Reference No.
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () => editView.GetEditViewField("e96c3ab5-cf41-4022-8b02-35ace6d91720")?.Value is var result && !FunctionHelper.InList(result as string, new[] { /*transaction kinds*/"5", "7", "11", "13" }) }
                },

                new HidingRule
                {
                    Name = "IfNotCustomerOrder",
                    Oid = "495930bd-ab22-473c-a839-9aa4997b3f80",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "a754d694-1757-4654-bb26-939fa4aa3fa4",//Transaction Date
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("e96c3ab5-cf41-4022-8b02-35ace6d91720")?.Value is string result && result != "3" }
                },

                new HidingRule
                {
                    Name = "IfNotCustomerOrSupplierOrder",
                    Oid = "cf4aa263-577e-4849-a829-62c546c9f445",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "e0e9c568-bc49-424d-bc3c-64d6620f382d",//Transaction Date
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("e96c3ab5-cf41-4022-8b02-35ace6d91720")?.Value is var result && !FunctionHelper.InList(result as string, new[] { /*transaction kinds*/"3", "9" }) }
                },

                new HidingRule
                {
                    Name = "IfNotCustomerInvoice",
                    Oid = "1aa74ceb-a3b6-4e9f-b435-cbf4ffcad135",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "418887f6-c4cb-4657-891e-67247c49936c",//Price Printed on Invoice
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("e96c3ab5-cf41-4022-8b02-35ace6d91720")?.Value is string result && result != "5" }
                },

                new HidingRule
                {
                    Name = "IfNotCustomerOrder",
                    Oid = "3c4d1427-c081-4d91-a65e-bc3acb827aa4",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "0de986ef-5953-43cb-aee1-71e1f96035f7",//Delivery Date contract
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("e96c3ab5-cf41-4022-8b02-35ace6d91720")?.Value is string result && result != "3" }
                },

                new HidingRule
                {
                    Name = "IfNotSupplierInvoiceOrCreditSlip",
                    Oid = "bd699312-7bd6-472d-bb61-8f3fa4276fc6",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "466a3862-fefc-481f-9326-43c01118ea5b",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("e96c3ab5-cf41-4022-8b02-35ace6d91720")?.Value is var result && !FunctionHelper.InList(result as string, new[] {"11","13"}) }
                },
                
                new HidingRule
                {
                    Name = "IfNotCustomerOrderOrInvoice",
                    Oid = "36108dd2-3efb-4170-a3e0-a03ba2e54e82",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "8644cdf5-beb8-4a6c-ae22-3c345470f542",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("e96c3ab5-cf41-4022-8b02-35ace6d91720")?.Value is var result && !FunctionHelper.InList(result as string, new[] {"3","5"}) }
                },           
                
                new HidingRule
                {
                    Name = "IfSupplierTransaction",
                    Oid = "61b9bcc4-393d-407a-9446-579f04ac0009",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "2eaa68e4-02e2-40a4-995d-e18b8165826c",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },
               
                new HidingRule
                {
                    Name = "IfCustomerTA",
                    Oid = "4ad6b11c-33b5-40cc-b542-9bba00468af1",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "2dd591d7-d878-47a0-87f5-daee9f12c3f4",//standard cost
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "1" }
                },

                new HidingRule
                {
                    Name = "IfNotSupplierInvoiceOrCreditSlip",
                    Oid = "c4dd78de-7119-44b1-81d3-db26c220bdad",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "e6cd0c16-8ccd-4b92-b230-34e3daf8d311",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("e96c3ab5-cf41-4022-8b02-35ace6d91720")?.Value is var result && !FunctionHelper.InList(result as string, new[] { /*transaction kinds*/"11","13" }) }
                },

                new HidingRule
                {
                    Name = "IfSupplierTransaction",
                    Oid = "74f5032d-5d0b-4859-83af-15580b1df0ca",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "a46af5d5-bf14-4910-8ccf-65305b3172a6",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },
                
                new HidingRule
                {
                    Name = "IfNotCustomerOrder",
                    Oid = "182509a5-f862-4e25-b536-28b759e2b572",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "4bd9d82c-35a8-4d41-8930-5241591f4351",//shipment
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("e96c3ab5-cf41-4022-8b02-35ace6d91720")?.Value is string result && result != "3" }
                },

                new HidingRule
                {
                    Name = "IfNoDifferingDeliveryAddress",
                    Oid = "b12a36be-5d28-4197-8357-531d3f9c51c9",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "ae1f332e-e403-452f-be52-7b199d4daad8",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  !(editView.GetEditViewField("aaea22ca-7c83-4d08-b75f-497ae112cf94")?.Value is bool result && result) }
                },

                new HidingRule
                {
                    Name = "IfNoDifferingDeliveryAddress",
                    Oid = "abd71715-f337-4359-8c2a-3aed927087fd",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "380a3553-356f-4bbd-8a64-bdedfa0de733",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  !(editView.GetEditViewField("aaea22ca-7c83-4d08-b75f-497ae112cf94")?.Value is bool result && result) }
                },

                new HidingRule
                {
                    Name = "IfNoDifferingDeliveryAddress",
                    Oid = "342ff348-d84c-41ad-a077-184424d3a700",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "64fda399-807d-4e86-8f9d-e9abd5b9024a",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  !(editView.GetEditViewField("aaea22ca-7c83-4d08-b75f-497ae112cf94")?.Value is bool result && result) }
                },

                new HidingRule
                {
                    Name = "IfNoDifferingDeliveryAddress",
                    Oid = "b62aff96-89ad-45ed-ad86-63a774409759",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "f4903dc6-9308-4b92-98ea-63ac5a79c462",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  !(editView.GetEditViewField("aaea22ca-7c83-4d08-b75f-497ae112cf94")?.Value is bool result && result) }
                },

                new HidingRule
                {
                    Name = "IfNoDifferingDeliveryAddress",
                    Oid = "3e477267-5c5b-47a2-98d2-36e879150bf2",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "5714bd8f-a6a8-4e2f-8002-f7b06fe8f7b4",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () => !(editView.GetEditViewField("aaea22ca-7c83-4d08-b75f-497ae112cf94")?.Value is bool result && result) }
                },

                new HidingRule
                {
                    Name = "IfNoDifferingDeliveryAddress",
                    Oid = "04fa652c-05be-4d48-9e40-0f205225a987",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "540e2f52-beb7-4c24-95f2-66e39f39b4ae",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  !(editView.GetEditViewField("aaea22ca-7c83-4d08-b75f-497ae112cf94")?.Value is bool result && result) }
                },

                new HidingRule
                {
                    Name = "IfNoDifferingDeliveryAddress",
                    Oid = "ff4d8730-662e-4ccb-9a6d-4f84d486391a",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "0bfe911a-d366-4080-8f1b-68fcfb144aa3",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  !(editView.GetEditViewField("aaea22ca-7c83-4d08-b75f-497ae112cf94")?.Value is bool result && result) }
                },

                new HidingRule
                {
                    Name = "IfNoDifferingDeliveryAddress",
                    Oid = "cfd4546d-341d-400c-a55c-ba56bb73116f",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "aea74bf8-0c8b-4479-87e0-c7f935208d07",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  !(editView.GetEditViewField("aaea22ca-7c83-4d08-b75f-497ae112cf94")?.Value is bool result && result) }
                },

                new HidingRule
                {
                    Name = "IfNoDifferingDeliveryAddress",
                    Oid = "a7020445-ae3d-46b8-b41d-6fc469067b18",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "a6335090-564e-4c74-b5f4-ad0d1ad52d0d",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  !(editView.GetEditViewField("aaea22ca-7c83-4d08-b75f-497ae112cf94")?.Value is bool result && result) }
                },

                new HidingRule
                {
                    Name = "IfNoDifferingDeliveryAddress",
                    Oid = "af312a02-0e80-4886-bb32-3b7bdb6b3652",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "dcaeacff-8f5e-418b-9961-a244b413d681",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  !(editView.GetEditViewField("aaea22ca-7c83-4d08-b75f-497ae112cf94")?.Value is bool result && result) }
                },

                new HidingRule
                {
                    Name = "IfNotCustomerTA",
                    Oid = "c6fb0817-24ac-455d-a41f-f7811cb67d8c",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "3d1e6f47-24df-4695-8995-ce176cc7ce4f",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is string result && result != "1" }
                },

                new HidingRule
                {
                    Name = "IfNotCustomerTA",
                    Oid = "0f9312af-ef37-40a0-a9b9-06ee1c2ae481",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "b77db595-986f-48cb-b43d-852507523d7a",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is string result && result != "1" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTransaction",
                    Oid = "c005203c-6438-4044-9bfd-ed2fc71619b9",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "82e09249-cd36-49ac-8c89-47a09951ed29",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTransaction",
                    Oid = "cfc257a8-263b-4bee-a10d-246b04306513",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "50f6982f-17b8-41bf-a26f-78151b75ea64",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTransaction",
                    Oid = "61b6f577-9c9e-45ca-8b14-9b63a2738c68",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "4cb830aa-c323-4f41-91ed-013d96e08aeb",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTransaction",
                    Oid = "ae449c9e-8297-48cb-9e64-4de2b772dcb7",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "2ea9e964-b715-4071-9415-f6dcf2669406",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTransaction",
                    Oid = "1de8b6b4-e178-4117-a359-bfe1d2d2ea4f",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "978e9b0e-0ee4-4bbb-8030-ff4341671abb",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTransaction",
                    Oid = "46fc1f75-e875-4be0-911a-acfcc95a9b42",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "71e5df70-5718-4aa1-a24e-dec41825761b",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTransaction",
                    Oid = "dcc57004-32d4-4ae4-99d0-73c4840446c0",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "624e6021-0cd4-4556-8738-d93c03405a3f",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTransaction",
                    Oid = "fb024487-7851-4ebe-a899-e76d5f1f0bfd",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "9efce741-4dce-4499-8d36-9fdb2b13baa1",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTransaction",
                    Oid = "6356e25f-0e89-4bd8-b83b-a4b213294719",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "53bf0184-240c-4304-adaa-5a8917d703b8",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfNotSupplierGoodsReceiptOrSupplierInvoice",
                    Oid = "e5b3cc7c-a291-4c2b-9c02-19d1476d6a7e",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "9a7f548c-cc8d-4581-a76a-09450b76bddd",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("e96c3ab5-cf41-4022-8b02-35ace6d91720")?.Value is var result && !FunctionHelper.InList(result as string, new[] { /*transaction kinds*/"10","11" }) }
                },

                new HidingRule
                {
                    Name = "IfNotCustomerInvoice",
                    Oid = "9e47b5f8-2cad-4350-b32b-11d5050a4099",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "2c1cae1b-a5fe-4de8-bab2-6c2f4eca59e4",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("e96c3ab5-cf41-4022-8b02-35ace6d91720")?.Value is string result && result != "5" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTransaction",
                    Oid = "",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "f16991a6-6d41-43de-8f6f-e26170a7e048",//reference invoice
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTransaction",
                    Oid = "",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "14b2d574-3e6a-459b-8b67-e1b64acaf06b",//reference supply
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTA",
                    Oid = "111e2a94-bd02-499a-9484-38c776a1d065",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "badd7a40-03f3-4f51-b136-bbd55ddfb20a",//payment / invoice ref
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTA",
                    Oid = "3f3d3c47-6227-4051-9acc-a0b4138e38fd",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "3a50e0af-c792-4f0d-88e5-d20714a5aa24",//start date payment
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTA",
                    Oid = "5328c460-9c12-4a46-ab03-d1746780a8b0",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "0df4041d-715c-4937-8716-a950b98483bd",//payment / invoice ref
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTA",
                    Oid = "ad8acf8e-8d64-4cfe-af7b-9e264190dcc0",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "8eb59184-5f29-4190-82d1-7fa1065d95a9",//start date payment
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTransaction",
                    Oid = "850f696c-20fe-4e13-80bd-0cd3179f54a7",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "c5d43341-6112-416f-8552-3aa480c4fffe",//reference invoice
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTransaction",
                    Oid = "0697dbfa-971b-43fe-a3b4-de96a92f6cca",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "a1d9e730-1c1f-4036-ac6a-9cda629e8c1d",//reference supply
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTransaction",
                    Oid = "b8fca823-c5f1-4909-8322-8d5f71e7641a",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "44d2e65e-817a-4b12-88dc-50567e89291a",//reference invoice
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfNotInvoice",
                    Oid = "6517f26c-f608-492a-87d1-a330bb4ead8c",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "9648b88d-9c18-4b88-a71d-044a9fda5bea",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("e96c3ab5-cf41-4022-8b02-35ace6d91720")?.Value is var result && !FunctionHelper.InList(result as string, new[] { /*transaction kinds*/"5","11" }) }
                },

                new HidingRule
                {
                    Name = "IfNotInvoice",
                    Oid = "77f58cf5-959b-43e2-9189-e507477ace01",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "3206f069-8d32-4cb1-b5eb-b3327aa4a9eb",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("e96c3ab5-cf41-4022-8b02-35ace6d91720")?.Value is var result && !FunctionHelper.InList(result as string, new[] { /*transaction kinds*/"5","11" }) }
                },

                new HidingRule
                {
                    Name = "IfNotInvoice",
                    Oid = "cd3f37b3-4b32-4b3a-bc6d-a7cf726f3880",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "7a8e9199-35be-4c70-96dd-2dbcd5083064",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("e96c3ab5-cf41-4022-8b02-35ace6d91720")?.Value is var result && !FunctionHelper.InList(result as string, new[] { /*transaction kinds*/"5","11" }) }
                },

                new HidingRule
                {
                    Name = "IfKindNone",
                    Oid = "64fd2b42-cb92-4ae6-b3ac-15cf0541904f",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "ab882b8c-474d-416d-9f62-dcf6ad9b499e",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("7a8e9199-35be-4c70-96dd-2dbcd5083064")?.Value is var result && result as string == "1" }
                },

                new HidingRule
                {
                    Name = "IfKindNone",
                    Oid = "b42eb862-a667-4f2e-91a9-3466b386fcaf",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "bd32d35d-466d-4081-a2f0-bbfe8472dbd1",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("7a8e9199-35be-4c70-96dd-2dbcd5083064")?.Value is var result && result as string == "1" }
                },

                new HidingRule
                {
                    Name = "IfNotInvoice",
                    Oid = "812b2990-44a5-4e58-bda5-1a5a3e68580d",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "728f75b9-4cff-4d9b-a08e-e7e1044e2880",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("e96c3ab5-cf41-4022-8b02-35ace6d91720")?.Value is var result && !FunctionHelper.InList(result as string, new[] { /*transaction kinds*/"5","11" }) }
                },

                new HidingRule
                {
                    Name = "IfKindNone",
                    Oid = "584918e0-4736-4ee3-bf0b-31be19397dc9",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "31002bf6-79a1-41f9-bb17-1f54706949fa",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("728f75b9-4cff-4d9b-a08e-e7e1044e2880")?.Value is var result && result as string == "1" }
                },

                new HidingRule
                {
                    Name = "IfKindNone",
                    Oid = "f40188a4-a159-4dc5-b2ba-ffc8da7bffa8",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "381b2438-9614-4a08-a49d-a13ccac6c7c8",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("728f75b9-4cff-4d9b-a08e-e7e1044e2880")?.Value is var result && result as string == "1" }
                },

                new HidingRule
                {
                    Name = "IfNotInvoice",
                    Oid = "fb0cac45-22d0-44ec-a347-9f48e3abbf5d",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "1a90fda3-0194-4ca4-9890-22e5fa196ab1",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("e96c3ab5-cf41-4022-8b02-35ace6d91720")?.Value is var result && !FunctionHelper.InList(result as string, new[] { /*transaction kinds*/"5","11" }) }
                },

                new HidingRule
                {
                    Name = "IfKindNone",
                    Oid = "0d8ab437-9bc2-4cb4-b357-2685aced13f5",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "c9a00f14-855c-4a0c-8397-8b6d6caa119c",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("1a90fda3-0194-4ca4-9890-22e5fa196ab1")?.Value is var result && result as string == "1" }
                },

                new HidingRule
                {
                    Name = "IfKindNone",
                    Oid = "90b11d58-91d7-41c9-8180-be893aea4ac6",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "622cf949-347d-4481-8646-2a767ecd092d",
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("1a90fda3-0194-4ca4-9890-22e5fa196ab1")?.Value is var result && result as string == "1" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTA",
                    Oid = "39cebcaa-3cf3-446c-b4ec-0cf158d9525d",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "62132226-b362-480b-bec3-de326815c734",//payment / invoice ref
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                },

                new HidingRule
                {
                    Name = "IfSupplierTA",
                    Oid = "ae5287c9-3d82-4ab5-8d82-89ea8ef56495",//you may optionally give your rules an Oid here, which you may want to do in order to be more easily identified in the mobile crash analytics.
                    FieldId = "8531c7a8-c6a6-4319-8956-01e59dac2e32",//payment / invoice ref
                    ClearFieldOnHiding = false,
                    Restriction = new Restriction { Condition = () =>  editView.GetEditViewField("41ced6b3-8898-42cc-b7ef-e456dd58abe0")?.Value is var result && result as string == "2" }
                }
                #endregion
            };
        }
    }
}
