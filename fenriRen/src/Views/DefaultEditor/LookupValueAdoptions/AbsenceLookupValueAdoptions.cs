/*
 * Maps an edit-view field id to the lookup value adoptions that run when that field changes. Each
 * adoption copies a value from a field of the chosen lookup record (SourceLookupFieldOid) into a
 * field of the edit view (TargetEditViewFieldOid). GetAdoptions is the only entry point, and each
 * call builds new arrays, so callers may change what they get back. Ids are matched exactly,
 * including case, and any id not listed gives null rather than an empty array.
 */
using fenriRen.Views.DefaultEditor.ModuleModels;
using fenriRen.Views.DefaultEditor.Models;
using fenriRen.Views.DefaultEditor.Interfaces;

namespace fenriRen.Views.DefaultEditor.LookupValueAdoptions
{
    static class AbsenceLookupValueAdoptions
    {
        public static LookupValueAdoption[] GetAdoptions(string fieldId, IEditView editView)
        {
            switch (fieldId)
            {
                // One adoption for this field. It always overwrites the target and keeps the
                // target's value when the source is cleared; Restriction, Exceptions and
                // AdoptionValue stay null.
                case "2b1195d5-b544-4f98-9a09-235c66811025":
                    return new LookupValueAdoption[]
                    {
                        new LookupValueAdoption()
                        {
                            Name = "WorkingTimeSchedule",
                            Oid = "e8bea5a9-9ff8-4955-b4da-c2701ea4ba0b",
                            LookupExtendedProperties = new LookupExtendedProperties()
                            {
                                TargetEditViewFieldOid = "8e7f19cd-c252-4b29-835d-43f2fc5e4f3e",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "178d3519-8cf8-49d5-8945-327689ece964",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        }
                    };
                // Two adoptions run from this field with the same clearing and trigger settings.
                case "12a764ee-19dc-4f96-a22d-126c39335b7a":
                    return new LookupValueAdoption[]
                    {
                        new LookupValueAdoption()
                        {
                            // The two entries differ only in OverwriteBehaviour: this one uses
                            // AlwaysOverwriteExistingValue, while the NameForName entry uses
                            // NeverOverwriteExistingValue.
                            Name = "AbsenceType",
                            Oid = "00fc5fdc-7a84-4cee-8c3f-38468d76a0d8",
                            LookupExtendedProperties = new LookupExtendedProperties()
                            {
                                TargetEditViewFieldOid = "039e8130-0907-4224-933e-19b4658497e4",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "879eab59-a524-4660-88e3-0ae3022f0920",
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        },
                        new LookupValueAdoption()
                        {
                            Name = "NameForName",
                            Oid = "07d3d74e-3e77-4319-a691-b65c3cfef724",
                            LookupExtendedProperties = new LookupExtendedProperties()
                            {
                                TargetEditViewFieldOid = "6ebba83a-c3f5-4545-afae-30e09d13dfa1",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "98d09723-c963-4a22-94f8-7417e1c866bb",
                                OverwriteBehaviour = OverwriteBehaviour.NeverOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        }
                    };
                // Unknown ids and a null fieldId both end here, so callers must check for null
                // before iterating.
                default:
                    return null;
            }
        }
    }
}
