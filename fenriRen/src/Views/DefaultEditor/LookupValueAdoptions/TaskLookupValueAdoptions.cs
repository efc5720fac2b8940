/*
 * Maps a changed edit-view field id to the lookup value adoptions to run for it. Each call returns
 * freshly built arrays, and any id not listed returns null. Only two fields are covered, and they
 * point at each other: each case's adoption targets the other case's field. The first adoption
 * also carries an exception that names the second adoption by its Oid.
 */
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;

namespace fenriRen.Views.DefaultEditor.LookupValueAdoptions
{
    public static class TaskLookupValueAdoptions
    {
        /// <summary>
        /// Builds new objects on every call, so a caller can change the returned array without
        /// affecting later calls. A null or unmatched fieldId matches no case and falls through to
        /// the null return instead of throwing.
        /// </summary>
        public static LookupValueAdoption[] GetAdoptions(string fieldId, IEditView editView)
        {
            switch (fieldId)
            {
                case "6efa95fa-c337-4bb9-a497-c73a4750d47b":
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            Name = "StandardAddressContact",
                            Oid = "6c4b7a1d-6cdb-439f-898f-ec38acbf0f87",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "af4c4157-5e93-4d7e-bf5c-0f64335817b6",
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
                                    // ActionFieldLookupValueAdoptionOid equals the Oid of the
                                    // Address adoption in the next case. This ties the exception
                                    // to the reverse adoption, so the two directions are linked
                                    // through this exception.
                                    ExceptionCondition = ExceptionCondition.If,
                                    ActionKind = ActionKind.ValueEnteredBy,
                                    ActionTrigger = ActionTrigger.LookupValueAdoption,
                                    ActionFieldLookupValueAdoptionOid = "786b8d12-c3a3-4d8b-a5b4-f1c93966c3a6",
                                }
                            }
                        }
                    };
                case "af4c4157-5e93-4d7e-bf5c-0f64335817b6":
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            // Unlike the forward adoption, this one uses
                            // NeverOverwriteExistingValue, and its source id has a different
                            // colon-joined prefix. A target that already holds a value therefore
                            // keeps it.
                            Name = "Address",
                            Oid = "786b8d12-c3a3-4d8b-a5b4-f1c93966c3a6",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "6efa95fa-c337-4bb9-a497-c73a4750d47b",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3:c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                                OverwriteBehaviour = OverwriteBehaviour.NeverOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            }
                        }
                    };
            }
            // Callers must handle null here, because field ids without adoptions get no array at
            // all, not an empty one.
            return null;
        }
    }
}
