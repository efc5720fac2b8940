/*
 * Returns the value adoptions triggered by a changed field in the contact note editor. A changed
 * address field d2f5747c writes its standard contact into contact field a00b357b. A changed
 * contact writes its address back into d2f5747c only when that field is empty. The first
 * adoption's exception names the second by Oid, so the two must be edited together. Any other id
 * gets null.
 */
using fenriRen.Views.DefaultEditor.ModuleModels;
using fenriRen.Views.DefaultEditor.Models;
using fenriRen.Views.DefaultEditor.Interfaces;

namespace fenriRen.Views.DefaultEditor.LookupValueAdoptions
{
    /// <summary>
    /// Contact notes use the same two-way address and contact pairing as appointments.
    /// </summary>
    public static class ContactNoteLookupValueAdoptions
    {
        public static LookupValueAdoption[] GetAdoptions(string fieldId, IEditView editView)
        {
            // Each case key is the TargetEditViewFieldOid of the other case's adoption, so the two
            // fields feed each other.
            switch (fieldId)
            {
                // The exception names adoption eb67cbab below, so a contact filled in from an
                // address does not push the address back.
                case "d2f5747c-9370-43b0-980e-ae444e330a9e":
                    return new LookupValueAdoption[]
                    {
                        new LookupValueAdoption()
                        {
                            // Apart from its Oid, target and exception, this adoption matches
                            // appointment adoption 12a05346 field for field, including the source
                            // path.
                            Name = "StandardAddressContact",
                            Oid = "22a92221-de3c-47d0-aeee-2925033a670d",
                            LookupExtendedProperties = new LookupExtendedProperties()
                            {
                                TargetEditViewFieldOid = "a00b357b-34c5-4358-b557-03367e96968a",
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
                                    // This Oid must equal the Oid of the adoption in the a00b357b
                                    // case. Changing either one alone leaves this adoption without
                                    // the exception that stops the round trip.
                                    ExceptionCondition = ExceptionCondition.If,
                                    ActionKind = ActionKind.ValueEnteredBy,
                                    ActionTrigger = ActionTrigger.LookupValueAdoption,
                                    ActionFieldLookupValueAdoptionOid = "eb67cbab-6c95-40dd-a2e4-b632edf51896",
                                }
                            }
                        }
                    };
                // Writes only into an empty address field. Never overwriting keeps a user's
                // address in place.
                case "a00b357b-34c5-4358-b557-03367e96968a":
                    return new LookupValueAdoption[]
                    {
                        new LookupValueAdoption()
                        {
                            // The source path is identical to appointment adoption 5cd0510d, and
                            // the pair behaves the same way when a contact is picked into an empty
                            // address.
                            Name = "Address",
                            Oid = "eb67cbab-6c95-40dd-a2e4-b632edf51896",
                            LookupExtendedProperties = new LookupExtendedProperties()
                            {
                                TargetEditViewFieldOid = "d2f5747c-9370-43b0-980e-ae444e330a9e",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3:c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                                OverwriteBehaviour = OverwriteBehaviour.NeverOverwriteExistingValue,
                            ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        }
                    };
                default:
                    // There is no entry field feeding the address here, unlike the appointment's
                    // 33cbead5 case.
                    return null;
            }
        }
    }
}
