/*
 * Builds, for a given editor field id, the list of rules that fill other fields of the same edit
 * view from lookup data. GetAdoptions is the entry point. It matches the id against fixed keys and
 * builds a new array of LookupValueAdoption objects, or returns null when nothing matches. Most
 * rules name a source lookup path, and the two rules under the unlabelled key carry async
 * calculations instead. Four rules carry a Restriction. Both the calculations and the restrictions
 * close over the editView passed in, so they read that view's fields only when they are invoked,
 * not when the array is built.
 */
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.LookupValueAdoptions
{
    /// <summary>
    /// Holds no fields. Every call to GetAdoptions is independent, and the only thing the returned
    /// rules share is the IEditView instance their lambdas capture. Calling GetAdoptions again for
    /// another view produces rules bound to that other view.
    /// </summary>
    public static class ServiceLookupValueAdoptions
    {
        /// <summary>
        /// fieldId is compared by exact, case-sensitive string equality, so an id in upper case or
        /// wrapped in braces matches no key and yields null, as does a null fieldId. editView is
        /// not used while the array is built; it is only captured by the Restriction and
        /// AdoptionValue lambdas. A null editView therefore passes through here and only throws a
        /// NullReferenceException later, when one of those lambdas calls GetEditViewField on it.
        /// </summary>
        public static LookupValueAdoption[] GetAdoptions(string fieldId, IEditView editView)
        {
            // Each case allocates new rule objects on every call, so a caller may keep or alter
            // the returned array without affecting later calls. Several TargetEditViewFieldOid
            // values below are also case keys of this switch. A field filled by one rule can
            // therefore have its own adoption list here, and changing such a target or key changes
            // how the lists connect.
            switch (fieldId)
            {
                #region Packageing

                // A single rule that reads a bare source id, with no colon or dotted path. It is
                // one of three rules in this class that combine
                // OnlyOverwriteExistingValueWithNonEmptyValue with PreserveExistingValue; the
                // other two are under the Software in Ticket and ApprovalProcess keys.
                case "bae95042-b94e-41e3-a72c-e07cd093451c"://Package
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            // Name is a readable label only. The Oid on the next line is the value
                            // another rule uses to refer to an entry, as the Exception in the
                            // Pkg_Ticket list does, and every Oid in this class is distinct.
                            Name = "Description",
                            Oid = "b0107601-9dc6-4714-b1d7-f2686794fd95",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "d51e25e2-a332-4893-8b4e-fc792e625695",
                                SourceLookupFieldOid = "2d2590d4-7896-44ee-b564-7164b544dd3a",
                                OverwriteBehaviour = OverwriteBehaviour.OnlyOverwriteExistingValueWithNonEmptyValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        }
                    };

                // Two rules. CustomerContact writes into the field id that is itself the
                // CustomerContact key further down, and that key's Customer rule writes back into
                // this Pkg_Ticket id. The two lists therefore point at each other, and changing
                // either target id breaks the pairing. ContractIdFromCustomer reads a path ending
                // in the same segment as the Ticket list's Contract rule and the two ContractId
                // rules further down, but it starts from a different first id.
                case "e2c6a93a-21bf-4378-a7cb-cb54d28cb674"://Pkg_Ticket
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            // Source paths written as A:A.B repeat their first id before the
                            // colon. Every such path in this class keeps both copies identical, so
                            // editing one copy means editing the other.
                            Name = "CustomerContact",
                            Oid = "7d23cfb2-373f-476a-837b-bb0972eeb59f",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "afe2941b-163f-4fc4-8b39-d8bf0fad6a23",
                                SourceLookupFieldOid = "2d33b297-7ed8-4a99-98c1-0b5c17cac6ff:2d33b297-7ed8-4a99-98c1-0b5c17cac6ff.390e7cd0-3976-4017-acc6-48998c249ca9",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            },
                            Exceptions = new[]
                            {
                                new DefaultException
                                {
                                    // This is the only Exception in the class. It refers by Oid to
                                    // the Customer rule declared under the CustomerContact key, so
                                    // that Oid cannot be changed in one place only. What If,
                                    // ValueEnteredBy and LookupValueAdoption do together is
                                    // decided by the code that evaluates Exceptions, not here.
                                    ExceptionCondition = ExceptionCondition.If,
                                    ActionKind = ActionKind.ValueEnteredBy,
                                    ActionTrigger = ActionTrigger.LookupValueAdoption,
                                    ActionFieldLookupValueAdoptionOid = "c6c40ab1-3f71-4b0e-9bf1-2c6ebc8f28f7"//Customer
                                }
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "ContractIdFromCustomer",
                            Oid = "732cbfab-022c-4afc-8c6c-4d04e35d243c",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "f1fb4946-d18d-41b5-a8b8-d359da5f7ce9",
                                SourceLookupFieldOid = "3f6a5630-4c4e-4b86-8a3e-626fe53c06c1:3f6a5630-4c4e-4b86-8a3e-626fe53c06c1.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        }
                    };

                // Six rules. Customer writes into the Pkg_Ticket key's field. CustomerLocation
                // reads a bare source id, and the four journey rules read dotted paths that begin
                // with that same id, so changing it means changing five entries. The two Route
                // rules share one path and the two Time rules share another; in each pair one
                // writes the There target and one writes the Back target. All four journey rules
                // carry the same Restriction. When evaluated, it passes only if the Working time
                // kind field currently holds the string "2".
                case "afe2941b-163f-4fc4-8b39-d8bf0fad6a23"://CustomerContact
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            // The Exception in the Pkg_Ticket list points at this rule's Oid.
                            // Renaming the rule is harmless, but its Oid has to stay as it is or
                            // be changed in both places.
                            Name = "Customer",
                            Oid = "c6c40ab1-3f71-4b0e-9bf1-2c6ebc8f28f7",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "e2c6a93a-21bf-4378-a7cb-cb54d28cb674",
                                SourceLookupFieldOid = "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3:c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "CustomerLocation",
                            Oid = "661e172c-5b73-460b-ad28-62b28e3e38a0",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "effa0e04-cf5d-44ff-8e5d-0b655d1974b7",
                                SourceLookupFieldOid = "663ebc55-51f8-4cd1-a038-279009bdc64f",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "JourneyThereRouteIfOnSite",
                            Oid = "c88d1fbd-3daf-428c-bbaa-6725012a97f7",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "5618224b-7211-40e8-b035-a92d33f43a12",
                                SourceLookupFieldOid = "663ebc55-51f8-4cd1-a038-279009bdc64f.9acf187c-414b-4217-a838-0eba2d0cb853",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            },
                            Restriction = new Restriction
                            {
                                Condition = () => GetFieldValue("1d6970a5-263d-454e-8eff-ff7c4d98e8fc", editView) == "2"//Working time kind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "JourneyThereTimeIfOnSite",
                            Oid = "a7d45309-7d31-4bd4-b715-d10de3fdc8a0",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "cf5e0bf6-09f5-45b1-bd81-89d5003608bd",
                                SourceLookupFieldOid = "663ebc55-51f8-4cd1-a038-279009bdc64f.8895f774-3c5d-48ef-a7e2-6c3ae3313dad",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            },
                            Restriction = new Restriction
                            {
                                Condition = () => GetFieldValue("1d6970a5-263d-454e-8eff-ff7c4d98e8fc", editView) == "2"//Working time kind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "JourneyBackRouteIfOnSite",
                            Oid = "7c9ebff3-4dcf-4756-ad52-68ff0d60cc5c",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "9cd443a1-f0b2-4e5f-9879-2c49a9dd2e70",
                                SourceLookupFieldOid = "663ebc55-51f8-4cd1-a038-279009bdc64f.9acf187c-414b-4217-a838-0eba2d0cb853",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            },
                            Restriction = new Restriction
                            {
                                Condition = () => GetFieldValue("1d6970a5-263d-454e-8eff-ff7c4d98e8fc", editView) == "2"//Working time kind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "JourneyBackTimeIfOnSite",
                            Oid = "b68e7bc9-3d4d-4025-bc13-5e4331615d03",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "8878bffb-6107-4a12-9be9-42ebc57f1391",
                                SourceLookupFieldOid = "663ebc55-51f8-4cd1-a038-279009bdc64f.8895f774-3c5d-48ef-a7e2-6c3ae3313dad",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            },
                            Restriction = new Restriction
                            {
                                Condition = () => GetFieldValue("1d6970a5-263d-454e-8eff-ff7c4d98e8fc", editView) == "2"//Working time kind
                            }
                        }
                    };

                // Twelve rules, all with AlwaysOverwriteExistingValue. CustomerContact, Hardware
                // and Software use PreserveExistingValue, and the other nine use
                // ClearExistingValue. Three targets are case keys of their own: the
                // CustomerContact key, Hardware in Ticket and Software in Ticket. The Hardware and
                // Software rules read paths ending in the same final segment, which the Software
                // in Ticket list's Hardware rule also uses.
                case "7f640aa1-b3db-42a1-88e2-965ae239b38f"://Ticket
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            // TicketFinished, TicketBillingKind, CurrentStart and CurrentMaturity
                            // read bare source ids. The other eight rules in this list use the
                            // A:A.B path form.
                            Name = "TicketFinished",
                            Oid = "35052277-3681-47a4-ab9b-509e86c17d92",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "21d3d734-bdca-4916-9bc5-6aeb75dfe95a",
                                SourceLookupFieldOid = "82ef9093-1065-43d1-a59d-f20cce27a438",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "CustomerContact",
                            Oid = "c89af58b-3ab6-481d-97ad-57858c5aae09",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "afe2941b-163f-4fc4-8b39-d8bf0fad6a23",
                                SourceLookupFieldOid = "d2caa0fe-ee82-4eb9-b971-0754d6c52210:d2caa0fe-ee82-4eb9-b971-0754d6c52210.390e7cd0-3976-4017-acc6-48998c249ca9",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "TicketOriginOrder",
                            Oid = "be452187-f695-44ab-a37e-0c8f85d3bedc",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "ae06ab7f-1613-4d7f-8efa-1162c36ba87a",
                                SourceLookupFieldOid = "055dcb6c-1f0a-4b09-8a62-5648c52d7cd0:055dcb6c-1f0a-4b09-8a62-5648c52d7cd0.80007bff-9df2-4091-a1b3-349abe4f844b",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "TicketBillingKind",
                            Oid = "ae56ef30-58f2-4fa9-97b8-592a5d898700",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "83560fc9-e30f-48aa-9a2b-0802a1b8c083",
                                SourceLookupFieldOid = "a156db9e-14f2-4c96-9df7-4f6c9e89ceb8",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "Contract",
                            Oid = "755cbda7-4d51-4380-afa8-52fbd4988780",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "000e633c-d68f-49fc-8903-0521445c17f8",
                                SourceLookupFieldOid = "8f7a9446-fb1f-45b8-a2e0-5579332c31a1:8f7a9446-fb1f-45b8-a2e0-5579332c31a1.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "Hardware",
                            Oid = "04d328c3-9526-4b5a-886f-d9cbf5c59f32",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "0715d4db-ed46-4a0d-b56e-afc18b147cdb",
                                SourceLookupFieldOid = "f095a84e-c25c-4797-a5f3-3e41f52cdba9:f095a84e-c25c-4797-a5f3-3e41f52cdba9.1bfe8c10-80fb-4c2a-9d66-580c6138f288",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "Software",
                            Oid = "eecf076d-e4e2-4a3d-a142-332ac7afe5a6",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "05068137-9aac-4f13-8531-4ff4e6577ba1",
                                SourceLookupFieldOid = "ffd62263-2655-45af-9843-0be252e0d54f:ffd62263-2655-45af-9843-0be252e0d54f.1bfe8c10-80fb-4c2a-9d66-580c6138f288",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "CurrentStatus",
                            Oid = "fca7a18e-a6a8-4475-ba74-306eaaa92bfe",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "970ff6c8-1fc3-4cb3-af9a-36f21218d7e8",
                                SourceLookupFieldOid = "1bab1389-9660-4748-9c49-bde544ccc1ab:1bab1389-9660-4748-9c49-bde544ccc1ab.03059d12-5a33-4084-92a8-48c72b085bf0",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "CurrentProcessingStack",
                            Oid = "f1f681d9-7e58-4709-bfa3-40c250c7483e",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "e3f93b11-901e-454f-9dd3-0c68b4e70ba6",
                                SourceLookupFieldOid = "bb551bfa-1960-4c80-a2f1-bd35c78b9533:bb551bfa-1960-4c80-a2f1-bd35c78b9533.3295ef06-3cdb-4667-a287-a5b13d04fb87",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "CurrentEmployeeInCharge",
                            Oid = "082eb6d4-bac8-4a7c-a128-9f543a03826e",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "0b09afd6-c32b-43d8-8be6-a48bb29e9b5f",
                                SourceLookupFieldOid = "0a85107f-20a2-42db-98a9-384c9c96555f:0a85107f-20a2-42db-98a9-384c9c96555f.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "CurrentStart",
                            Oid = "eb39300a-9712-42c6-afce-85f48470fccf",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "23b6fdc4-a377-4b11-b369-84532a7f06c0",
                                SourceLookupFieldOid = "81275901-ce1d-442a-81cf-b2a490a5d4b5",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "CurrentMaturity",
                            Oid = "e46faa03-c3f2-4eab-9a10-87db9ad975fd",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "3558e6f8-20f4-43ac-a30b-637ecc69b1ca",
                                SourceLookupFieldOid = "ac39beab-5518-4c39-a0f3-1e706b679df8",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        }
                    };
                    
                // This key has no trailing label. Its two rules set ValueAdoptionKind.Calculation
                // and supply an AdoptionValue delegate instead of a SourceLookupFieldOid. Each
                // delegate awaits a helper below, and that helper reads this same key field from
                // the captured view. The value produced therefore depends on what the view holds
                // at the moment the delegate runs.
                case "c8a07f9d-eb73-4da4-986a-cefe810579f2":
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            // The helper behind this delegate falls back to the current value of
                            // this rule's own target field. When the lookup flag is not true, the
                            // delegate hands back what the target already contains, or null if
                            // that is not a string, rather than a new value.
                            Name = "NewEmployeeInCharge",
                            Oid = "5f309979-6534-4773-b0cc-303fe752cde4",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "eadffd5f-505e-4f94-a555-2df471f7e853",
                                ValueAdoptionKind = ValueAdoptionKind.Calculation,
                                AdoptionValue = async () => await GetNewEmployeeInChargeAdoptionValue(editView),
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "NewProcessingStack",
                            Oid = "8c4f694d-6c39-415a-be8d-937a0dcc23ff",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "e9145e7c-7357-4790-a4c3-66b0b00be51f",
                                ValueAdoptionKind = ValueAdoptionKind.Calculation,
                                AdoptionValue = async () => await GetNewProcessingStackAdoptionValue(editView),
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        }
                    };

                // One rule. Its source path is exactly the string that ContractIdFromSoftware in
                // the next case uses, but the two write to different targets.
                case "0715d4db-ed46-4a0d-b56e-afc18b147cdb"://Hardware in Ticket
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            // ValueAdoptionKind is set explicitly to Field in these later cases.
                            // The earlier source-path rules leave it at whatever
                            // LookupExtendedProperties defaults to.
                            Name = "ContractIdFromHardware",
                            Oid = "c3d40da2-6392-4d05-8fda-0a6bfea72d42",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "193ee854-a7b5-45df-864d-c4b8846d8400",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "7d67b307-43f6-4acd-aec5-4d33962857c8:7d67b307-43f6-4acd-aec5-4d33962857c8.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        }
                    };

                // Two rules. The Hardware rule writes into the Hardware in Ticket key's field,
                // which has its own adoption list above. ContractIdFromSoftware shares its source
                // path with ContractIdFromHardware.
                case "05068137-9aac-4f13-8531-4ff4e6577ba1"://Software in Ticket
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            // It combines OnlyOverwriteExistingValueWithNonEmptyValue with
                            // PreserveExistingValue. The Ticket list's Hardware rule, by contrast,
                            // writes the same target with AlwaysOverwriteExistingValue.
                            Name = "Hardware",
                            Oid = "8bd9e218-b1da-4fb3-bae9-e90981664885",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "0715d4db-ed46-4a0d-b56e-afc18b147cdb",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "34414350-6c70-480f-887a-4f824d3b3a9e:34414350-6c70-480f-887a-4f824d3b3a9e.1bfe8c10-80fb-4c2a-9d66-580c6138f288",
                                OverwriteBehaviour = OverwriteBehaviour.OnlyOverwriteExistingValueWithNonEmptyValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        },
                        new LookupValueAdoption
                        {
                            Name = "ContractIdFromSoftware",
                            Oid = "c522aab0-3d3b-4abb-9a88-9dc670cd3538",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "cdcb1379-3dbd-457a-b144-20d9572fab7c",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "7d67b307-43f6-4acd-aec5-4d33962857c8:7d67b307-43f6-4acd-aec5-4d33962857c8.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        }
                    };

                // One rule reading an A:A.B path. Like the Package rule and the Software in Ticket
                // list's Hardware rule, it uses the overwrite setting for non-empty values only
                // and preserves existing values.
                case "a3970e65-2d44-4091-97cd-2b4d32b5bda7"://ApprovalProcess in Ticket
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            Name = "BillingCondition",
                            Oid = "73f623a6-e04f-4375-a91f-0bcf2d1b7176",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "c0a0c91e-58c7-4d72-815c-9111bc410579:c0a0c91e-58c7-4d72-815c-9111bc410579.781881e8-3c1f-4d6e-972e-ba4562b8a33e",
                                OverwriteBehaviour = OverwriteBehaviour.OnlyOverwriteExistingValueWithNonEmptyValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        }
                    };
                #endregion
                // Any unmatched id lands here, including the id of a target field that has no list
                // of its own. Callers receive null rather than an empty array, so they need a null
                // check before iterating.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reads a field's current value as text for the Restriction conditions. It returns an
        /// empty string when GetEditViewField returns null and also when Value is not a string. For
        /// example, a boxed int 2 gives "" and fails the == "2" test that the journey rules apply,
        /// exactly as a missing field does. editView is dereferenced without a null check.
        /// </summary>
        private static string GetFieldValue(string fieldId, IEditView editView)
        {
            string fieldValue = editView.GetEditViewField(fieldId)?.Value as string;
            return fieldValue ?? string.Empty;
        }

        #region Adoption Value Methods

        /// <summary>
        /// Computes the NewEmployeeInCharge value from the record id held in the key field. Two
        /// ServiceHelper.LookupFieldValue calls run one after the other with the same first
        /// argument. The first fetches a flag, and only if that flag parses as true does the second
        /// fetch the value that is returned. In every other case the method returns the current
        /// text of the rule's own target field.
        /// </summary>
        private static async Task<string> GetNewEmployeeInChargeAdoptionValue(IEditView editView)
        {
            // The id is used only if Value is a string. Any other type, or a field that
            // GetEditViewField does not return, skips both lookups and goes straight to the
            // fallback.
            object fieldValue = editView.GetEditViewField("c8a07f9d-eb73-4da4-986a-cefe810579f2")?.Value;
            if (fieldValue is string recordId)
            {
                // bool.TryParse accepts "true" in any letter case, but it fails on "1", "yes" or
                // null, and all of those lead to the fallback. Example: a record id of "42" whose
                // flag lookup returns "True" yields the second lookup's text unchanged, even if
                // that text is null or empty.
                if (bool.TryParse(await ServiceHelper.LookupFieldValue("ed08fdda-33f1-4abd-ac1a-2669a77800ae",
                    "467c3a5f-6dad-4438-b30b-90bd0f5acc63", recordId), out bool leaveOfAbsenceTrip) &&
                    leaveOfAbsenceTrip)
                    return await ServiceHelper.LookupFieldValue("ed08fdda-33f1-4abd-ac1a-2669a77800ae",
                        "f6e930fe-5033-4076-9eb1-518c229dfa10", recordId);
            }
            // Unlike GetFieldValue, this fallback yields null, not an empty string, when the
            // target field is absent or its Value is not a string.
            return editView.GetEditViewField("eadffd5f-505e-4f94-a555-2df471f7e853")?.Value as string;
        }

        /// <summary>
        /// Same shape as the method above. It shares the key field and the first lookup argument,
        /// but the flag field, the value field and the fallback target differ, so the two methods
        /// can be changed independently.
        /// </summary>
        private static async Task<string> GetNewProcessingStackAdoptionValue(IEditView editView)
        {
            object fieldValue = editView.GetEditViewField("c8a07f9d-eb73-4da4-986a-cefe810579f2")?.Value;
            if (fieldValue is string recordId)
            {
                // A flag that parses as true returns the second lookup's result. A false flag, an
                // unparsable text or a null result falls through to the fallback below.
                if (bool.TryParse(await ServiceHelper.LookupFieldValue("ed08fdda-33f1-4abd-ac1a-2669a77800ae",
                    "87ef3da7-1a29-4508-b960-b6471877f544", recordId), out bool leaveOfAbsenceTrip) &&
                    leaveOfAbsenceTrip)
                    return await ServiceHelper.LookupFieldValue("ed08fdda-33f1-4abd-ac1a-2669a77800ae",
                        "c2affe45-c459-4677-8768-07cc92e225d5", recordId);
            }
            // The fallback is the NewProcessingStack rule's own target. It gives back that field's
            // current text, or null when the field is absent or does not hold a string.
            return editView.GetEditViewField("e9145e7c-7357-4790-a4c3-66b0b00be51f")?.Value as string;
        }

        #endregion
    }
}
