/*
 * Builds the reactions of an absence edit view to field changes: GetOperations takes the id of a
 * changed field and returns the operations assigned to it. Each operation is a closure over the
 * IEditView that reads other fields when it runs and writes results back through
 * UpdateEditViewField, tagged with ActionTrigger.Operation. Some outputs are themselves trigger
 * fields. Start's handlers write End and Dates, End's handler writes Dates, and the handlers of
 * Dates and the half-day flag write Absence Duration. Operations with a Restriction run only when
 * its Condition returns true, and GetOperations itself performs that check before running them.
 */
using System;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;

namespace fenriRen.Views.DefaultEditor.Operations
{
    /// <summary>
    /// Keeps no state of its own. Every method builds a new Operation bound to the editView passed
    /// in, so field values are read when the action runs, not when the Operation is created.
    /// </summary>
    internal class AbsenceOperation
    {
        /// <summary>
        /// Sets Absence Duration as a float, with the same number for value and display. If the
        /// half-day flag is "1", the duration is the length of the array that
        /// FunctionHelper.GetValuesAsArray returns for Dates split on ';', so three entries give 3.
        /// For any other flag value, a non-empty Dates gives 0.5 and an empty or null Dates gives
        /// 0.
        /// </summary>
        private Operation CalcAbsence(IEditView editView, String fieldOperationOid)
        {
            return new Operation()
            {
                Oid = "1fb083e1-7b63-4c7c-9f24-9031a37ca84e", //"Calculate Absence",
                OperationAction = () =>
                {
                    // The value is cast with as, so a flag that is not a string becomes null and
                    // takes the else branch.
                    String absenceDuration = editView.GetEditViewField("0b926680-0f27-4fca-932c-6e52416e0019").Value as String; //Absence Start Half Day
                    if (absenceDuration != null && absenceDuration == "1")
                    {
                        String dates = editView.GetEditViewField("ca40bfc3-fbe0-4f1e-a1a4-9af6ba103534").Value as String; //Dates
                        // If the flag is "1" but Dates is null, nothing is written and the
                        // previous duration stays.
                        if (dates != null)
                        {
                            float durationInDays = FunctionHelper.GetValuesAsArray(dates, ';').Length;
                            // The last argument joins the caller's assigned Oid and this
                            // operation's Oid with a colon, which records which assignment caused
                            // the write.
                            editView.UpdateEditViewField("e494c67b-073b-4204-a70e-4889c5f7d470", durationInDays, durationInDays, ActionTrigger.Operation, fieldOperationOid + ":1fb083e1-7b63-4c7c-9f24-9031a37ca84e"); //Absence Duration
                        }
                    }
                    else
                    {
                        String dates = editView.GetEditViewField("ca40bfc3-fbe0-4f1e-a1a4-9af6ba103534").Value as String; //Dates
                        if(dates != null && !string.IsNullOrEmpty(dates))
                        {
                            editView.UpdateEditViewField("e494c67b-073b-4204-a70e-4889c5f7d470", 0.5f, 0.5f, ActionTrigger.Operation, fieldOperationOid + ":1fb083e1-7b63-4c7c-9f24-9031a37ca84e"); //Absence Duration
                        }
                        else
                        {
                            editView.UpdateEditViewField("e494c67b-073b-4204-a70e-4889c5f7d470", 0f, 0f, ActionTrigger.Operation, fieldOperationOid + ":1fb083e1-7b63-4c7c-9f24-9031a37ca84e"); //Absence Duration
                        }
                    }
                }
            };
        }

        private Operation CorrectEndForNewEntries(IEditView editView, String fieldOperationId)
        {
            return new Operation()
            {
                Oid = "bfea0604-9177-41e7-bbba-0aea7484c768", //"Correct date for search value for new entries",
                OperationAction = () =>
                {
                   
                        var endDate = editView.GetEditViewField("a05bb361-3743-401c-955e-55e2ea16d9af").Value; //End
                        if (endDate is DateTime)
                        {
                            DateTime endDateCorrected = ((DateTime)endDate).AddDays(-1);
                            editView.UpdateEditViewField("a05bb361-3743-401c-955e-55e2ea16d9af", endDateCorrected, endDateCorrected, ActionTrigger.Operation, fieldOperationId + ":bfea0604-9177-41e7-bbba-0aea7484c768"); //Absence End
                        }
                },
                Restriction = new Restriction()
                {
                    Condition = () => {
                        var endDate = editView.GetEditViewField("a05bb361-3743-401c-955e-55e2ea16d9af")?.Value; //End
                        return endDate != null;
                    }
                }
            };
        }



        /// <summary>
        /// The action copies Start into End when Start is a DateTime and otherwise does nothing.
        /// The action does not check its own Restriction, so callers must evaluate Condition first,
        /// as GetOperations does.
        /// </summary>
        private Operation CorrectEndIfHalfDayEntry(IEditView editView, string fieldOperationOid)
        {
            return new Operation()
            {
                Oid = "ac3e90f3-c616-4d25-960a-25ea66629d01", //"Correct End fields for half day Start, drives Confirm Operation -->",
                OperationAction = () =>
                {
                        var start = editView.GetEditViewField("97893172-b673-498d-a2f1-6189fb8a8cdd").Value; //Start
                        if (start is DateTime)
                        {
                            DateTime startDate = (DateTime)start;
                            editView.UpdateEditViewField("a05bb361-3743-401c-955e-55e2ea16d9af", startDate, startDate, ActionTrigger.Operation, fieldOperationOid + ":ac3e90f3-c616-4d25-960a-25ea66629d01"); //Absence End
                        }
                },
                Restriction = new Restriction()
                {
                    Condition = () =>
                    {
                        // An empty End, or one before Start, is set to Start for a full day too.
                        var end = editView.GetEditViewField("a05bb361-3743-401c-955e-55e2ea16d9af").Value; //End
                        // If Start is not a DateTime, the comparison half is false, and only a
                        // missing or non-DateTime End forces the reset.
                        if (!(end is DateTime endDate) || (editView.GetEditViewField("97893172-b673-498d-a2f1-6189fb8a8cdd").Value is DateTime startDate && endDate < startDate))
                        {
                            return true;
                        }
                        // Once End is valid and not before Start, only a half-day flag of "1"
                        // returns false. For example, with Start on the 10th and End on the 12th,
                        // a flag of "1" keeps the 12th, while a null flag moves End to the 10th.
                        String showDurationProperty = editView.GetEditViewField("0b926680-0f27-4fca-932c-6e52416e0019").Value as String; //Absence Start Half Day
                        if (showDurationProperty != null && showDurationProperty == "1")
                        {
                            return false;
                        }
                        return true;
                    }
                }
            };
        }
        /// <summary>
        /// Rebuilds Dates from the Start to End range. It needs both fields to be DateTime values;
        /// otherwise the action returns without writing.
        /// </summary>
        private Operation DetermineAbsenceDatesByRange(IEditView editView, String fieldOperationOid)
        {
            return new Operation()
            {
                Oid = "c360ad4a-5cae-41a9-b988-cc172f236869", //"Determine Absence-Dates (Working Days) of Employee by Range--->",
                AsyncOperation = async () =>
                {
                    var start = editView.GetEditViewField("97893172-b673-498d-a2f1-6189fb8a8cdd").Value; //Start
                    if (start is DateTime)
                    {
                        DateTime startDate = (DateTime)start;
                        var end = editView.GetEditViewField("a05bb361-3743-401c-955e-55e2ea16d9af").Value; //End
                        if (end is DateTime)
                        {
                            DateTime endDate = (DateTime)end;
                            // The generated list is a string, and each later filter takes the
                            // previous string and returns a narrowed one.
                            String dates = FunctionHelper.GenerateDateList(startDate, endDate);
                            // The employee id falls back to an empty string when the field value
                            // is not a string, so the availability filter never receives null.
                            String employeeOid = "";
                            String employeeValue = editView.GetEditViewField("8e7f19cd-c252-4b29-835d-43f2fc5e4f3e").Value as String; //Employee
                            if (employeeValue != null)
                            {
                                employeeOid = employeeValue;
                            }
                            // The availability schedule filter runs before the holiday filter, and
                            // both calls are awaited in order before Dates is written once.
                            String availabilityNormalizedDates = await FunctionHelper.RemoveDatesByAvailabilitySchedule(dates, employeeOid);
                            String normalizedDates = await FunctionHelper.RemoveDatesByHolidays(availabilityNormalizedDates);
                            editView.UpdateEditViewField("ca40bfc3-fbe0-4f1e-a1a4-9af6ba103534", normalizedDates, normalizedDates, ActionTrigger.Operation, fieldOperationOid + ":c360ad4a-5cae-41a9-b988-cc172f236869"); //Dates
                        }
                    }
                },
                Restriction = new Restriction()
                {
                    Condition = () =>
                    {
                        // The Condition repeats the DateTime checks of the action and also rejects
                        // ranges that span two calendar years. For example, a range from late
                        // December into January leaves Dates unchanged.
                        var start = editView.GetEditViewField("97893172-b673-498d-a2f1-6189fb8a8cdd").Value; //Start
                        if (start is DateTime)
                        {
                            DateTime startDate = (DateTime)start;

                            var end = editView.GetEditViewField("a05bb361-3743-401c-955e-55e2ea16d9af").Value; //End
                            if (end is DateTime)
                            {
                                DateTime endDate = (DateTime)end;
                                if (startDate.Year == endDate.Year)
                                {
                                    return true;
                                }
                            }
                        }
                        return false;
                    }
                }
            };
        }
        /// <summary>
        /// Writes the calendar year of Start, as an int, into Absence-Year for both value and
        /// display. A Start that is not a DateTime leaves Absence-Year untouched.
        /// </summary>
        private Operation SetYear(IEditView editView, string fieldOperationOid)
        {
            return new Operation()
            {
                Oid = "06df8863-0d65-41d0-a343-036885f60542", //"Set Year",
                OperationAction = () =>
                {
                    var start = editView.GetEditViewField("97893172-b673-498d-a2f1-6189fb8a8cdd").Value; //Start
                    if (start is DateTime)
                    {
                        DateTime startDate = (DateTime)start;
                        editView.UpdateEditViewField("323d5a71-0c39-4836-8043-3fb61099880a", startDate.Year, startDate.Year, ActionTrigger.Operation, fieldOperationOid + ":06df8863-0d65-41d0-a343-036885f60542"); //Absence-Year
                    }
                }
            };
        }

        /// <summary>
        /// Maps a changed field id to the operations to run and returns null for unknown ids.
        /// Operations with a Restriction are wrapped in a lambda that builds the operation, checks
        /// Condition, and then runs the action. CalcAbsence and SetYear have no Restriction, so
        /// their OperationAction is passed in directly.
        /// </summary>
        public ValueChangeAssignedOperation[] GetOperations(String fieldId, IEditView editView)
        {
            switch (fieldId)
            {
                // A change of the half-day flag may move End to Start and then recomputes Absence
                // Duration from the current Dates.
                case "0b926680-0f27-4fca-932c-6e52416e0019": //Absence Start Half Day
                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation() { Name = "CorrectEndIfHalfDayEntry", Oid="8367f1f2-a03a-4ac3-b7e7-273d0c2bbc09", ExtendedProperties=new OperationExtendedProperties( ExecutionEvent.ValueChangedOfAnyKind, () => { var operation = CorrectEndIfHalfDayEntry(editView, "8367f1f2-a03a-4ac3-b7e7-273d0c2bbc09"); if (operation.Restriction.Condition()) operation.OperationAction(); }) },
                        new ValueChangeAssignedOperation() { Name = "CalcAbsence", Oid="b0875fb7-19ca-4225-8774-9ae4604dd1d7",ExtendedProperties=new OperationExtendedProperties( ExecutionEvent.ValueChangedOfAnyKind, CalcAbsence(editView, "b0875fb7-19ca-4225-8774-9ae4604dd1d7").OperationAction) }
                    };
                // A Start change may reset End, updates Absence-Year, and recomputes Dates. The
                // async wrapper awaits AsyncOperation only when the same-year condition holds.
                case "97893172-b673-498d-a2f1-6189fb8a8cdd": //Start
                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation() { Name = "CorrectEndIfHalfDayEntry", Oid="61592697-313c-4719-b8da-30f5b7d378e2",ExtendedProperties=new OperationExtendedProperties( ExecutionEvent.ValueChangedOfAnyKind, () => { var operation = CorrectEndIfHalfDayEntry(editView, "61592697-313c-4719-b8da-30f5b7d378e2"); if (operation.Restriction.Condition()) operation.OperationAction(); }) },
                        new ValueChangeAssignedOperation() { Name = "SetYear", Oid="2ea6f4d6-6490-4ea4-b6e0-825bb14f7b69",ExtendedProperties=new OperationExtendedProperties( ExecutionEvent.ValueChangedOfAnyKind, SetYear(editView, "2ea6f4d6-6490-4ea4-b6e0-825bb14f7b69").OperationAction) },
                        new ValueChangeAssignedOperation() { Name = "DetermineAbsenceDatesByRange", Oid="4ca8cfdb-e51e-4975-80ae-d241a51a476d",ExtendedProperties=new OperationExtendedProperties( ExecutionEvent.ValueChangedOfAnyKind, async () => { var operation = DetermineAbsenceDatesByRange(editView, "4ca8cfdb-e51e-4975-80ae-d241a51a476d"); if (operation.Restriction.Condition()) await operation.AsyncOperation(); }) }

                    };
                // An End change only recomputes Dates, within the same-year restriction.
                case "a05bb361-3743-401c-955e-55e2ea16d9af": //End
                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation() { Name = "DetermineAbsenceDatesByRange", Oid="44b4b2aa-a42e-4c37-8bd6-41d56babbca1",ExtendedProperties=new OperationExtendedProperties( ExecutionEvent.ValueChangedOfAnyKind, async () => { var operation = DetermineAbsenceDatesByRange(editView, "44b4b2aa-a42e-4c37-8bd6-41d56babbca1"); if (operation.Restriction.Condition()) await operation.AsyncOperation(); }) }
                    };
                // Dates is also the field that DetermineAbsenceDatesByRange writes, and any change
                // of it recomputes Absence Duration.
                case "ca40bfc3-fbe0-4f1e-a1a4-9af6ba103534": //Dates
                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation() { Name = "CalcAbsence", Oid="f9d76ae8-b55a-47d5-84c1-c0eaf1bc0f8d",ExtendedProperties=new OperationExtendedProperties( ExecutionEvent.ValueChangedOfAnyKind, CalcAbsence(editView, "f9d76ae8-b55a-47d5-84c1-c0eaf1bc0f8d").OperationAction) }
                    };
                case "039e8130-0907-4224-933e-19b4658497e4": //Absence-Typ
                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation() { Name = "GetAbsenceTypeName", Oid="xxx",ExtendedProperties=new OperationExtendedProperties( ExecutionEvent.ValueChangedOfAnyKind, new Operation() { Oid="xxx", OperationAction = () => {
                            // Null-conditional access here means a missing field gives null, and
                            // the field is then left untouched.
                            var absenceType = editView.GetEditViewField("039e8130-0907-4224-933e-19b4658497e4")?.Value as String; //Absence-Typ
                            if(absenceType != null && !String.IsNullOrEmpty(absenceType))
                            {
                                // Keeps the stored type value and sets the display text from
                                // AbsencesBo.GetAbsenceTypeName. Empty values are skipped by the
                                // check above.
                                editView.UpdateEditViewField("039e8130-0907-4224-933e-19b4658497e4", absenceType, BusinessObjects.AbsencesBo.GetAbsenceTypeName(absenceType), ActionTrigger.Operation, "xxx"); //Absence-Typ
                            }
                        } }.OperationAction),
                            DefaultExceptions = new DefaultException[]{
                            new DefaultException()
                            {
                                ExceptionCondition = ExceptionCondition.If,
                                ActionKind = ActionKind.ValueEnteredBy,
                                ActionTrigger = ActionTrigger.Operation,
                                ActionOperationOid = "xxx"
                            }}
                        }
                    };
                // Callers receive null, not an empty array, for fields that have no assigned
                // operations, so they must check for null.
                default:
                    return null;
            }
        }
    }
}
