/*
 * Supplies time tracking entry adoptions for two trigger fields, each returning one new Field-kind
 * adoption that copies a lookup field into the entry. Any other id returns null. The Task trigger
 * copies only non-empty values into Name, while the Employee trigger always overwrites its target.
 * Both use PreserveExistingValue when the source is cleared.
 */
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;

namespace fenriRen.Views.DefaultEditor.LookupValueAdoptions
{
    public static class TimeTrackingEntryLookupValueAdoptions
    {
        /// <summary>
        /// Builds fresh objects on each call. A null fieldId matches no case and reaches the null
        /// return without throwing.
        /// </summary>
        public static LookupValueAdoption[] GetAdoptions(string fieldId, IEditView editView)
        {
            switch (fieldId)
            {
                case "9d8e72c4-51f1-4b80-b8a6-37afba791fa3": // Task
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            // With OnlyOverwriteExistingValueWithNonEmptyValue, a task whose name
                            // is empty leaves the entry's existing Name in place.
                            Name = "NameForName",
                            Oid = "bdb9a8cd-e765-4ab4-a0b1-68a2aba54f26",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "4b8d2efe-8112-413d-b8e9-0868d7f1f454", // Name
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "f3a57555-f8ec-457a-add7-36c9ae766ad9", // TaskName
                                OverwriteBehaviour = OverwriteBehaviour.OnlyOverwriteExistingValueWithNonEmptyValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            }
                        }
                    };
                case "cd7399f3-d288-46a4-ba8b-e2211f8419c4": // Employee
                    return new[]
                    {
                        new LookupValueAdoption
                        {
                            // Unlike the Task case, this adoption replaces the schedule field on
                            // any change of the employee field.
                            Name = "WorkingTimeSchedule",
                            Oid = "7e58f409-7abf-45ea-8ba3-a63e8d543a86",
                            LookupExtendedProperties = new LookupExtendedProperties
                            {
                                TargetEditViewFieldOid = "fcce89a8-cdef-4933-a09d-3282fc0894ed", // WorkingTImeSchedule
                                ValueAdoptionKind = ValueAdoptionKind.Field,
                                SourceLookupFieldOid = "178d3519-8cf8-49d5-8945-327689ece964", // WorkingTimeSchedule
                                OverwriteBehaviour = OverwriteBehaviour.AlwaysOverwriteExistingValue,
                                ClearingBehaviour = ClearingBehaviour.PreserveExistingValue,
                                ExecutionEvent = ExecutionEvent.ValueChangedOfAnyKind,
                            }
                        }
                    };
            }
            // Returns null, not an empty array, for unlisted fields, so callers must check before
            // iterating.
            return null;
        }
    }
}
