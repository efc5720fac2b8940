/*
 * Supplies the lookup value adoptions for ticket edit-view fields. Each switch case keys on the id
 * of the changed field and returns one or more adoptions. Field kinds copy a lookup field into a
 * target field, and Calculation kinds carry an async delegate instead. The delegates capture the
 * editView passed to GetAdoptions and read its field values only when invoked, then consult
 * ServiceHelper.LookupFieldValue with a status or customer id. Several cases chain, because an
 * adoption targets a field that is itself a case key. Unlisted ids yield null.
 */
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;
using System;
using System.Threading.Tasks;

namespace fenriRen.Views.DefaultEditor.LookupValueAdoptions
{
    public static class TicketLookupValueAdoptions
    {
        /// <summary>
        /// Returns newly built arrays on every call. A null or unmatched fieldId falls through to
        /// the null return at the end, so callers need a null check before iterating.
        /// </summary>
        public static LookupValueAdoption[] GetAdoptions(string fieldId, IEditView editView)
        {
            switch (fieldId)
            {
                // Five adoptions fire from this one field. StandardServiceContract and
                // ContractIdForCustomer read the same source lookup field into different targets.
                // Of the two, only ContractIdForCustomer clears its target, through
                // ClearExistingValue.
                case "ebe88f7e-1d68-493a-b253-f04e4aff5649":
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            // The source id matches the one used by StandardAddressContact for
                            // tasks. The exception below names the Oid of the Customer adoption in
                            // the d2caa0fe case, whose target is this case's own field, so the two
                            // adoptions form a linked pair.
                            Name = "StandardCustomerContact",
                            Oid = "ab4b68f3-62ff-4589-8066-1ae2f86c83f0",
                            LookupExtendedProperties =  new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "d2caa0fe-ee82-4eb9-b971-0754d6c52210",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "2d33b297-7ed8-4a99-98c1-0b5c17cac6ff:2d33b297-7ed8-4a99-98c1-0b5c17cac6ff.390e7cd0-3976-4017-acc6-48998c249ca9",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            },
                            Exceptions = new []
                            {
                                new DefaultException
                                {
                                    ExceptionCondition = ExceptionCondition.If,
                                    ActionKind = ActionKind.ValueEnteredBy,
                                    ActionTrigger = ActionTrigger.LookupValueAdoption,
                                    ActionFieldLookupValueAdoptionOid = "214da335-11e9-4a8f-bb16-5d5dac71ecd3",
                                }
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "StandardServiceContract",
                            Oid = "c22027be-e842-4de7-862b-07f06063ab85",
                            LookupExtendedProperties =  new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "8f7a9446-fb1f-45b8-a2e0-5579332c31a1",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "3f6a5630-4c4e-4b86-8a3e-626fe53c06c1:3f6a5630-4c4e-4b86-8a3e-626fe53c06c1.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "StandardProcessingStack",
                            Oid = "9479d962-ec21-4459-aef3-80def7a3db9d",
                            LookupExtendedProperties =  new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "bb551bfa-1960-4c80-a2f1-bd35c78b9533",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "b378aa9b-14ed-4b74-a5fe-a0983fe23a1f:b378aa9b-14ed-4b74-a5fe-a0983fe23a1f.3295ef06-3cdb-4667-a287-a5b13d04fb87",
                                OverwriteBehaviour = OverwriteBehaviour.OnlyOverwriteExistingValueWithNonEmptyValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "StandardEmployeeInCharge",
                            Oid = "e66d88ca-8e8f-499f-a5e4-bdcb2a67239c",
                             LookupExtendedProperties =  new LookupExtendedProperties
                             {
                                TargetEditViewFieldOid = "0a85107f-20a2-42db-98a9-384c9c96555f",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "43f5e409-a109-4ca2-b460-19bed7e4f5c0:43f5e409-a109-4ca2-b460-19bed7e4f5c0.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                                OverwriteBehaviour = OverwriteBehaviour.OnlyOverwriteExistingValueWithNonEmptyValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            },
                        },
                        new LookupValueAdoption
                        {
                            Name = "ContractIdForCustomer",
                            Oid = "ba688177-d98a-40dc-ad16-ecdb1c566832",
                            LookupExtendedProperties =  new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "bdde4b13-22ad-4e92-abce-b97d7163374a",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "3f6a5630-4c4e-4b86-8a3e-626fe53c06c1:3f6a5630-4c4e-4b86-8a3e-626fe53c06c1.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            }
                        },
                    };
                // This is the reverse of the first case: the adoption targets ebe88f7e with
                // NeverOverwriteExistingValue, so an already filled ebe88f7e keeps its value. Its
                // source id is a plain id, not the colon-joined form used by most other adoptions
                // here.
                case "d2caa0fe-ee82-4eb9-b971-0754d6c52210":
                    return new[]
                    {
                        new LookupValueAdoption
                         {
                             Name = "Customer",
                             Oid = "214da335-11e9-4a8f-bb16-5d5dac71ecd3",
                             LookupExtendedProperties =  new LookupExtendedProperties
                             {
                                 TargetEditViewFieldOid = "ebe88f7e-1d68-493a-b253-f04e4aff5649",
                                 ValueAdoptionKind = ValueAdoptionKind.Field,
                                 SourceLookupFieldOid = "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3",
                                 OverwriteBehaviour = OverwriteBehaviour.NeverOverwriteExistingValue,
                                 ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                 ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                             }
                         }
                    };
                // Category1 copies into 8150eefe. The Category2 adoption in the next case writes
                // into this case's own field, 42c4bcc2, from the same source id. Changing 5594d53d
                // can therefore set 42c4bcc2, which has adoptions of its own.
                case "42c4bcc2-977a-4fe2-b413-353a23ac8edd":
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            Name = "Category1",
                            Oid = "d7673147-33fa-451f-a5bb-da57e61519c7",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "8150eefe-9dcf-4edb-b4e5-41179692b66c",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "c392ca72-5a9e-4e97-9403-f24f201f5854:c392ca72-5a9e-4e97-9403-f24f201f5854.26d7c2fb-fd73-43c2-ab61-ba982a7d28f7",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            }
                        }
                    };
                case "5594d53d-31fd-4226-935c-a9b8555e3790":
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            // Pairs AlwaysOverwriteExistingValue with PreserveExistingValue, the
                            // same combination Category1 uses. A new source value replaces the
                            // target, while a cleared source leaves it alone.
                            Name = "Category2",
                            Oid = "437f4b9e-1b5c-42c7-adb9-01e3205eb369",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "42c4bcc2-977a-4fe2-b413-353a23ac8edd",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "c392ca72-5a9e-4e97-9403-f24f201f5854:c392ca72-5a9e-4e97-9403-f24f201f5854.26d7c2fb-fd73-43c2-ab61-ba982a7d28f7",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            },
                        }
                    };
                // ContractIdForHardware clears its target through ClearExistingValue. Its trigger
                // f095a84e is the target of the Hardware adoption in the next case, which gives a
                // chain of field ids from ffd62263 to f095a84e to b68d8ff2.
                case "f095a84e-c25c-4797-a5f3-3e41f52cdba9":
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            Name = "ContractIdForHardware",
                            Oid = "636f3685-42c8-4c72-9b31-e8dfccd17c24",
                            LookupExtendedProperties =  new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "b68d8ff2-85df-420e-bcb3-e43dff6d9c75",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "7d67b307-43f6-4acd-aec5-4d33962857c8:7d67b307-43f6-4acd-aec5-4d33962857c8.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            }
                        }
                    };
                case "ffd62263-2655-45af-9843-0be252e0d54f":
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            // Hardware only overwrites with a non-empty value.
                            // ContractIfForSoftware shares its source lookup field with
                            // ContractIdForHardware but writes into 1387471c instead.
                            Name = "Hardware",
                            Oid = "e54ca41e-4195-4a65-8809-5e9ed76e0521",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "f095a84e-c25c-4797-a5f3-3e41f52cdba9",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "34414350-6c70-480f-887a-4f824d3b3a9e:34414350-6c70-480f-887a-4f824d3b3a9e.1bfe8c10-80fb-4c2a-9d66-580c6138f288",
                                OverwriteBehaviour = OverwriteBehaviour.OnlyOverwriteExistingValueWithNonEmptyValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "ContractIfForSoftware",
                            Oid = "c9084321-579f-448c-bdad-64aab5e9e2c6",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "1387471c-22b1-43a7-98bc-c33ba1825f2b",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "7d67b307-43f6-4acd-aec5-4d33962857c8:7d67b307-43f6-4acd-aec5-4d33962857c8.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            }
                        },
                    };
                // All three adoptions here are Calculation kinds keyed on 1bab1389, the same field
                // each delegate reads first as its status id. Their AdoptionValue lambdas defer
                // the lookups until invoked, so they see the edit view's values at that moment
                // rather than when GetAdoptions ran.
                case "1bab1389-9660-4748-9c49-bde544ccc1ab":
                    // ProcessingStack and EmployeeInCharge write to the same targets as
                    // StandardProcessingStack and StandardEmployeeInCharge in the first case.
                    // Unlike those, they always overwrite, and they set a SourceLookupFieldOid
                    // alongside the delegate.
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            // The target 82ef9093 is the same field Finished() falls back to
                            // reading. When no status rule decides, the current bool is written
                            // back as text, or "False" if that field is not a bool.
                            Name = "Finished",
                            Oid = "1832de01-33fd-4c07-baba-5ac4a7177082",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "82ef9093-1065-43d1-a59d-f20cce27a438",
                                ValueAdoptionKind = ValueAdoptionKind.Calculation,
                                AdoptionValue = async () => await Finished(editView),
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "ProcessingStack",
                            Oid = "0ea84bb2-e79a-475d-bb95-136fc0313c32",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "bb551bfa-1960-4c80-a2f1-bd35c78b9533",
                                SourceLookupFieldOid = "3295ef06-3cdb-4667-a287-a5b13d04fb87",
                                ValueAdoptionKind = ValueAdoptionKind.Calculation,
                                AdoptionValue = async () => await ProcessingStack(editView),
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            },
                        },
                        new LookupValueAdoption
                        {
                            Name = "EmployeeInCharge",
                            Oid = "7e1d36be-f632-45a9-bf71-19a59f0f3797",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "0a85107f-20a2-42db-98a9-384c9c96555f",
                                SourceLookupFieldOid = "5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                                ValueAdoptionKind = ValueAdoptionKind.Calculation,
                                AdoptionValue = async () => await EmployeeInCharge(editView),
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            },
                        }
                    };
                // BillingKind is calculated from this same field, since the BillingKind method
                // reads 055dcb6c, and it clears its target. NameIfNotYetSpecified copies a lookup
                // field only into an empty target, through NeverOverwriteExistingValue.
                case "055dcb6c-1f0a-4b09-8a62-5648c52d7cd0":
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            Name = "BillingKind",
                            Oid = "dc11675a-e1e1-434f-b84d-74f026dabfb1",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "a156db9e-14f2-4c96-9df7-4f6c9e89ceb8",
                                ValueAdoptionKind = ValueAdoptionKind.Calculation,
                                AdoptionValue = async () => await BillingKind(editView),
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "NameIfNotYetSpecified",
                            Oid = "63542cc2-7c8b-450e-b7b0-0d80807e2fec",
                            LookupExtendedProperties =  new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "3bd6580e-3526-44de-9836-c15c7963a6e6",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "80007bff-9df2-4091-a1b3-349abe4f844b",
                                OverwriteBehaviour = OverwriteBehaviour.NeverOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            }
                        },
                    };
            }
            // Any other field id gets null, not an empty array.
            return null;
        }

        /// <summary>
        /// Derives the finished flag as "True", "False" or null from the ticket status. When the
        /// status id's IsFinished lookup parses to true, the status's billing method decides: "1"
        /// gives null, "2" gives "True" and "3" gives "False". Every other path, including an
        /// unknown billing method, reads the ticket's own finished field. Example: a status with
        /// IsFinished "true" and billing method "3" returns "False".
        /// </summary>
        static async Task<string> Finished(IEditView editView)
        {
            var statusIdField = editView.GetEditViewField("1bab1389-9660-4748-9c49-bde544ccc1ab");
            // The "as string" cast yields null for a missing field or a non-string value, which
            // skips both status lookups.
            var statusId = statusIdField?.Value as string;
            if (statusId != null)
            {
                var statusIsFinished = await ServiceHelper.LookupFieldValue("ed08fdda-33f1-4abd-ac1a-2669a77800ae",
                    "2e2f1264-c5ba-4194-a902-f99a0d75d580", statusId); // IsFinished
                // A null or empty lookup result skips straight to the fallback below.
                if (!string.IsNullOrEmpty(statusIsFinished))
                {
                    // The TryParse return value is discarded. On an unparsable string the out
                    // variable is false, so the branch is skipped exactly as for "false". Parsing
                    // ignores case, so "True" and "true" both pass.
                    bool.TryParse(statusIsFinished, out var isFinishedValue);
                    if (isFinishedValue)
                    {
                        var billingMethodStatus = await ServiceHelper.LookupFieldValue("ed08fdda-33f1-4abd-ac1a-2669a77800ae",
                            "9fba9ffc-6333-47db-9fae-a885b7d55301", statusId); // Billing method
                        // A billing method outside "1" to "3", or a null result, matches no case
                        // and drops through to the fallback.
                        switch (billingMethodStatus)
                        {
                            case "1":
                                // Returns null rather than a bool string, so the calculated value
                                // is empty for this billing method.
                                return null;
                            case "2":
                                // bool.ToString yields "True" with a capital T, the same text the
                                // fallback produces for a true field value.
                                return true.ToString();
                            case "3":
                                return false.ToString();
                        }
                    }
                }
            }
            // The fallback reads the adoption's own target field, so without a deciding status the
            // current value is kept.
            var ticketFinishedField = editView.GetEditViewField("82ef9093-1065-43d1-a59d-f20cce27a438");
            var ticketFinished = ticketFinishedField?.Value;
            // A missing, null or non-bool value fails the pattern and yields "False".
            if (ticketFinished is bool finished)
            {
                return finished.ToString();
            }
            return false.ToString();
        }

        /// <summary>
        /// Returns the status's processing stack when the status's flag lookup parses to true.
        /// Otherwise it returns the ticket's current stack field, or an empty string when that
        /// field is missing or not a string.
        /// </summary>
        static async Task<string> ProcessingStack(IEditView editView)
        {
            var statusIdField = editView.GetEditViewField("1bab1389-9660-4748-9c49-bde544ccc1ab");
            var statusId = statusIdField?.Value as string;
            if (statusId != null)
            {
                var statusIsFinished = await ServiceHelper.LookupFieldValue("ed08fdda-33f1-4abd-ac1a-2669a77800ae",
                    "87ef3da7-1a29-4508-b960-b6471877f544", statusId);
                // TryParse fails on null or non-boolean text, so only an actual true value takes
                // the status's stack. Both "false" and parse failures use the fallback.
                if (bool.TryParse(statusIsFinished, out var isFinished) && isFinished)
                {
                    // The lookup result is returned unchanged, so a null here is passed on rather
                    // than replaced by the fallback.
                    return await ServiceHelper.LookupFieldValue("ed08fdda-33f1-4abd-ac1a-2669a77800ae",
                        "c2affe45-c459-4677-8768-07cc92e225d5", statusId);
                }
            }

            var ticketStackField = editView.GetEditViewField("bb551bfa-1960-4c80-a2f1-bd35c78b9533");
            var ticketStackValue = ticketStackField?.Value as string;
            // The ?? makes a missing field yield "" instead of null, unlike the status branch
            // above.
            return ticketStackValue ?? string.Empty;
        }

        /// <summary>
        /// Follows the same shape as ProcessingStack with different lookup field ids. A true flag
        /// on the status returns the employee value looked up for that status; otherwise it returns
        /// the ticket's current employee field, or "".
        /// </summary>
        static async Task<string> EmployeeInCharge(IEditView editView)
        {
            var statusIdField = editView.GetEditViewField("1bab1389-9660-4748-9c49-bde544ccc1ab");
            var statusId = statusIdField?.Value as string;
            if (statusId != null)
            {
                var statusIsEmployeeInCharge = await ServiceHelper.LookupFieldValue("ed08fdda-33f1-4abd-ac1a-2669a77800ae",
                    "467c3a5f-6dad-4438-b30b-90bd0f5acc63", statusId);
                if (bool.TryParse(statusIsEmployeeInCharge, out var isEmployeeInCharge) && isEmployeeInCharge)
                {
                    return await ServiceHelper.LookupFieldValue("ed08fdda-33f1-4abd-ac1a-2669a77800ae",
                        "f6e930fe-5033-4076-9eb1-518c229dfa10", statusId);
                }
            }

            // Reads the adoption's own target, so with no status override the AlwaysOverwrite
            // setting writes the current value back.
            var ticketEmployeeInChargeField = editView.GetEditViewField("0a85107f-20a2-42db-98a9-384c9c96555f");
            var ticketEmployeeInChargeValue = ticketEmployeeInChargeField?.Value as string;
            return ticketEmployeeInChargeValue ?? string.Empty;
        }

        /// <summary>
        /// Returns "2" only when the customer field holds a string id and that customer's looked-up
        /// flag parses to true. A missing customer, a null result or any non-true text yields "1".
        /// Example: a lookup returning "False" gives "1".
        /// </summary>
        static async Task<string> BillingKind(IEditView editView)
        {
            var customerField = editView.GetEditViewField("055dcb6c-1f0a-4b09-8a62-5648c52d7cd0");
            var customerField_id = customerField?.Value as string;
            if (customerField_id != null)
            {
                var isActivated = await ServiceHelper.LookupFieldValue("77d1d399-2b42-4ef1-b0a7-c4fa58b16b88",
                    "4bd9d82c-35a8-4d41-8930-5241591f4351", customerField_id);
                if (bool.TryParse(isActivated, out var isActivatedValue) && isActivatedValue)
                {
                    return "2"; // BillingKindServiceContract
                }
            }
            return "1"; // BillingKindEachTime
        }
    }
}
