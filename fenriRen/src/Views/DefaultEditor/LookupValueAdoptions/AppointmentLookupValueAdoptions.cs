/*
 * Maps a changed field id in the appointment editor to the value adoptions that the change
 * triggers. Each adoption names a target field, a source lookup path, and how it overwrites,
 * clears and fires. The ids form a chain: field 33cbead5 fills the address, a changed address
 * pushes its standard contact into the contact field, and a changed contact fills an empty
 * address. An exception on the address-to-contact step breaks that round trip. Employee and
 * organizer each map a selected user into their own target field. Nothing is cached, so every call
 * builds new arrays.
 */
using fenriRen.Views.DefaultEditor.ModuleModels;
using fenriRen.Views.DefaultEditor.Models;
using fenriRen.Views.DefaultEditor.Interfaces;

namespace fenriRen.Views.DefaultEditor.LookupValueAdoptions
{
    /// <summary>
    /// Value adoptions for the appointment editor. Each case key is the id of the changed field.
    /// </summary>
    static class AppointmentLookupValueAdoptions
    {
        /// <summary>
        /// Returns null for fields without adoptions.
        /// </summary>
        public static LookupValueAdoption[] GetAdoptions(string fieldId, IEditView editView)
        {
            // Matching is exact string equality, so an id that differs only in letter case or
            // carries braces falls through to default.
            switch (fieldId)
            {
                case "33cbead5-b227-4b86-9837-aa616e70f8d8":
                    // Every non-default case returns a one-element array. A second adoption for
                    // the same field belongs as another element here, not as another case, because
                    // duplicate case labels do not compile.
                    return new LookupValueAdoption[]
                    {
                        new LookupValueAdoption()
                        {
                            // This adoption writes into d3c7e068, the same address field that
                            // adoption 5cd0510d fills from the contact. It differs from 5cd0510d
                            // in its source path prefix and its OverwriteBehaviour, though both
                            // source paths end in 5800e63b. The exception on
                            // StandardAddressContact names only 5cd0510d, so an address written by
                            // this adoption is not matched by it.
                            Name = "Address",
                            Oid = "f506de53-00b8-4be6-99af-a6d3f6a3773a",
                            LookupExtendedProperties = new LookupExtendedProperties()
                            {
                                TargetEditViewFieldOid = "d3c7e068-2e8a-4298-9999-18eb76606c9b",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "8428f033-4b1c-4221-a0de-1e641443efa5:8428f033-4b1c-4221-a0de-1e641443efa5.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                                OverwriteBehaviour = OverwriteBehaviour.RequestFromUser,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        }
                    };
                // The address and contact fields feed each other. The exception below stops the
                // contact from being refilled when the address was itself set by the contact's
                // adoption 5cd0510d, which prevents a loop.
                case "d3c7e068-2e8a-4298-9999-18eb76606c9b":
                    return new LookupValueAdoption[]
                    {
                        new LookupValueAdoption()
                        {
                            // This source path is the same literal as StandardAddressContact in
                            // contact notes and StandardCustomerContact in IT inventory. Each is a
                            // separate string, so editing one leaves the others unchanged. The
                            // target b7fb5c8e is the key of the case below that holds the reverse
                            // adoption.
                            Name = "StandardAddressContact",
                            Oid = "12a05346-401c-48d0-a893-979f4da7f25a",
                            LookupExtendedProperties = new LookupExtendedProperties()
                            {
                                TargetEditViewFieldOid = "b7fb5c8e-411b-4eb9-b7e9-0e1409a01605",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "2d33b297-7ed8-4a99-98c1-0b5c17cac6ff:2d33b297-7ed8-4a99-98c1-0b5c17cac6ff.390e7cd0-3976-4017-acc6-48998c249ca9",
                                 OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                            ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            },
                            Exceptions = new DefaultException[]
                            {
                                new DefaultException()
                                {
                                    // The exception applies if the address value was entered by
                                    // adoption 5cd0510d.
                                    ExceptionCondition = ExceptionCondition.If,
                                    ActionKind = ActionKind.ValueEnteredBy,
                                    ActionTrigger = ActionTrigger.LookupValueAdoption,
                                    ActionFieldLookupValueAdoptionOid = "5cd0510d-7ee8-4870-ba4e-df24cc493941",
                                }
                            }
                        }
                    };
                case "b7fb5c8e-411b-4eb9-b7e9-0e1409a01605":
                    // Example: picking a contact while the address is empty lets 5cd0510d write
                    // d3c7e068. That address change selects the d3c7e068 case, whose exception
                    // matches 5cd0510d, so the picked contact is left as it is. If an address is
                    // already present, NeverOverwriteExistingValue keeps it, and no address change
                    // follows.
                    return new LookupValueAdoption[]
                    {
                        new LookupValueAdoption()
                        {
                            // Fills the address from the contact only when the address is empty.
                            // Together with the exception above, this keeps the two-way link from
                            // cycling.
                            Name = "Address",
                            Oid = "5cd0510d-7ee8-4870-ba4e-df24cc493941",
                            LookupExtendedProperties = new LookupExtendedProperties()
                            {
                                TargetEditViewFieldOid = "d3c7e068-2e8a-4298-9999-18eb76606c9b",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3:c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                                OverwriteBehaviour = OverwriteBehaviour.NeverOverwriteExistingValue,
                            ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        }
                    };
                case "5902176b-c6ba-4f2a-a23f-1112c7e40717":
                    // The target 48d0fe3a differs from the organizer target 4231df1e, so the two
                    // user fields stay separate even though their source path text is identical.
                    return new LookupValueAdoption[]
                    {
                        new LookupValueAdoption()
                        {
                            // Employee and organizer both map their chosen user through the same
                            // source path. ClearExistingValue empties the target when the source
                            // is cleared.
                            Name = "EmployeeUser",
                            Oid = "78d8840c-8ada-4941-ae14-d57cf8f366cd",
                            LookupExtendedProperties = new LookupExtendedProperties()
                            {
                                TargetEditViewFieldOid = "48d0fe3a-3daa-4120-8cb1-38047b48ec15",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "13eb70f9-711f-4746-b9a4-efe2624ea32b:13eb70f9-711f-4746-b9a4-efe2624ea32b.80d56354-9de7-4a73-b7a9-f2c1fa970952",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                            ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            }
                        }
                    };
                case "ece60965-43d7-4f27-9574-082c19acaec1":
                    return new LookupValueAdoption[]
                    {
                        new LookupValueAdoption()
                        {
                            // Unlike the address adoptions, both user adoptions carry no
                            // Exceptions. Neither 48d0fe3a nor 4231df1e is a case key in this
                            // switch, so their writes start no further adoption here.
                            Name = "OrganizerUser",
                            Oid = "925599af-59d0-4cb2-8cd3-c5fa6fa648d7",
                            LookupExtendedProperties = new LookupExtendedProperties()
                            {
                                TargetEditViewFieldOid = "4231df1e-d852-4b45-ae09-9338f1b8fbae",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "13eb70f9-711f-4746-b9a4-efe2624ea32b:13eb70f9-711f-4746-b9a4-efe2624ea32b.80d56354-9de7-4a73-b7a9-f2c1fa970952",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                            ClearingBehaviour = ClearingBehaviour.ClearExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            }
                        }
                    };
                // Any other field id has no adoptions.
                default:
                    // A null fieldId also lands here without throwing, because no case label
                    // matches null.
                    return null;
            }
        }
    }
}
