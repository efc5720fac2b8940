/*
 * Returns the value adoptions triggered by a changed field in the IT inventory editor, covering
 * customer field bb9d290b and contact field 1278ea75. Changing the customer writes its standard
 * contact into the contact field. That write overwrites any existing value, unless the customer
 * was itself written by the reverse adoption. Changing the contact writes the customer only into
 * an empty customer field. Any other id returns null.
 */
using fenriRen.Views.DefaultEditor.Models;
using fenriRen.Views.DefaultEditor.ModuleModels;
using fenriRen.Views.DefaultEditor.Interfaces;

namespace fenriRen.Views.DefaultEditor.LookupValueAdoptions
{
    /// <summary>
    /// IT inventory uses a two-way customer and contact pairing built like the address and contact
    /// pairs.
    /// </summary>
    public static class ItInventoryLookupValueAdoptions
    {
        public static LookupValueAdoption[] GetAdoptions(string fieldId, IEditView editView)
        {
            // Both case keys are also the targets of the other case, so an edit to either field
            // can start the round trip that the exception ends.
            switch (fieldId)
            {
                // The exception refers to the reverse
                // adoption 529c1345 defined below.
                case "bb9d290b-ae04-4c29-b6fc-963ddb9c7a0a":
                    return new LookupValueAdoption[]
                    {
                        new LookupValueAdoption()
                        {
                            // The source path is the same literal as the StandardAddressContact
                            // adoptions. The reverse adoption's source matches the Address
                            // adoptions. This pair therefore reuses the address pair's sources,
                            // with the customer fields as targets.
                            Name = "StandardCustomerContact",
                            Oid = "ab4b68f3-62ff-4589-8066-1ae2f86c83f0",
                            LookupExtendedProperties = new LookupExtendedProperties()
                            {
                                TargetEditViewFieldOid = "1278ea75-6f44-4590-bf25-7a412460381e",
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
                                    // A customer entered by adoption 529c1345 matches this
                                    // exception. A customer chosen by hand, or set any other way,
                                    // still overwrites the contact.
                                    ExceptionCondition = ExceptionCondition.If,
                                    ActionKind = ActionKind.ValueEnteredBy,
                                    ActionTrigger = ActionTrigger.LookupValueAdoption,
                                    ActionFieldLookupValueAdoptionOid = "529c1345-6bd4-4f64-bdfc-7a4f69142c3f",
                                }
                            }
                        }
                    };
                // Fills the customer from the contact only when the customer field is empty.
                case "1278ea75-6f44-4590-bf25-7a412460381e":
                    return new LookupValueAdoption[]
                    {
                        new LookupValueAdoption()
                        {
                            // Example: picking a contact while the customer is empty fills
                            // bb9d290b through 529c1345. That change selects the bb9d290b case,
                            // whose exception matches 529c1345, so the picked contact stays. If a
                            // customer is already present, NeverOverwriteExistingValue leaves both
                            // fields as they are.
                            Name = "Customer",
                            Oid = "529c1345-6bd4-4f64-bdfc-7a4f69142c3f",
                            LookupExtendedProperties = new LookupExtendedProperties()
                            {
                                TargetEditViewFieldOid = "bb9d290b-ae04-4c29-b6fc-963ddb9c7a0a",
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3:c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
                                OverwriteBehaviour = OverwriteBehaviour.NeverOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind
                            }
                        }
                    };
                default:
                    // Null and unknown ids both end here, because no case label matches them.
                    return null;
            }
        }
    }
}
