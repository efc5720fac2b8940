/*
 * Supplies the value-change rules of an edit view: GetOperations takes the id of a changed field
 * and returns the operations to attach to it, or null when that field has none. Each private
 * factory builds an Operation whose action reads fields through the IEditView it captured and
 * writes results back with UpdateEditViewField. Every write is tagged ActionTrigger.Operation plus
 * an origin string made from the registering id and the operation's Oid. GetOperations keeps only
 * each Operation's action and wraps it with its own name, Oid, execution event and, for the two
 * clearing rules, a condition. The rules clear dependent fields, merge two text fields, turn time
 * spans into percentages, keep an assignment code and the value it selects in step, and set or
 * clear a timestamp.
 */
namespace fenriRen.Views.DefaultEditor.Operations
{
    using System;
    using Models;
    using Interfaces;

    /// <summary>
    /// Holds no state. Every action closes over the editView passed to its factory, so an operation
    /// list built for one view always reads and writes that view.
    /// </summary>
    internal class TicketOperation
    {
        /// <summary>
        /// The returned action never checks the target's current value. When it runs is decided by
        /// the Restriction that GetOperations attaches to it.
        /// </summary>
        private Operation ClearCategory2(IEditView editView, string fieldOperationOid)
        {
            // Only OperationAction is used by GetOperations. The Oid set here survives only as the
            // suffix of the origin string.
            return new Operation()
            {
                Oid = "eb284a80-aa5c-45b4-97c0-acce855cb752",
                OperationAction = () =>
                {
                    // Passes null as both the value and the third argument, which empties the
                    // field. The origin string is the registering id, a colon, then this
                    // operation's Oid, so a listener can tell which rule made the write.
                    editView.UpdateEditViewField("42c4bcc2-977a-4fe2-b413-353a23ac8edd", null, null, ActionTrigger.Operation, fieldOperationOid + ":eb284a80-aa5c-45b4-97c0-acce855cb752");
                }
            };
        }

        /// <summary>
        /// Follows the same pattern as ClearCategory2. The field it empties is the one whose change
        /// registers ClearCategory2 in GetOperations.
        /// </summary>
        private Operation ClearCategory3(IEditView editView, string fieldOperationOid)
        {
            // As in ClearCategory2, only the action matters to callers; the Oid ends up in the
            // origin string.
            return new Operation()
            {
                Oid = "eb1cfd95-8279-4433-b200-015022dfd9e2",
                OperationAction = () =>
                {
                    // Writes null into the field. If the view raises ValueChangedOfAnyKind events
                    // for operation writes, then emptying the field ClearCategory2 targets fires
                    // this rule too, so the clearing cascades.
                    editView.UpdateEditViewField("5594d53d-31fd-4226-935c-a9b8555e3790", null, null, ActionTrigger.Operation, fieldOperationOid + ":eb1cfd95-8279-4433-b200-015022dfd9e2");
                }
            };
        }

        /// <summary>
        /// Registered on both of the fields it reads, under different ids, so editing either one
        /// recomputes the merged field from the current values of both.
        /// </summary>
        private Operation SetAllEmployeesInCharge(IEditView editView, string fieldOperationOid)
        {
            return new Operation()
            {
                Oid = "a2aed3da-1bec-47a5-87bd-b3fac194e468",
                OperationAction = () =>
                {
                    // The direct (string) cast accepts null but would throw InvalidCastException
                    // if the field held another type. A missing field would make the .Value access
                    // throw.
                    string employeeInChargeField1 = (string)editView.GetEditViewField("9f90441f-c982-4089-86f0-ebc3a814cce6").Value;
                    // Both values are read before any branch runs, so the merge always compares
                    // the two fields as they stand at this moment.
                    string employeeInChargeField2 = (string)editView.GetEditViewField("0a85107f-20a2-42db-98a9-384c9c96555f").Value;
                    // When only one field is set, it is copied alone. When neither is set,
                    // nothing is written and the merged field keeps its old value.
                    if (string.IsNullOrEmpty(employeeInChargeField1) && !string.IsNullOrEmpty(employeeInChargeField2))
                    {
                        // Only the second field is set, so its text is copied unchanged. The third
                        // argument is always an empty string in this method.
                        editView.UpdateEditViewField("4f1c74d7-6534-424e-a4a4-e83fd06f0b08", employeeInChargeField2, "", ActionTrigger.Operation, fieldOperationOid + ":a2aed3da-1bec-47a5-87bd-b3fac194e468");
                    }
                    else if (!string.IsNullOrEmpty(employeeInChargeField1) && string.IsNullOrEmpty(employeeInChargeField2))
                    {
                        // Mirror case: only the first field is set, so its text alone is written.
                        editView.UpdateEditViewField("4f1c74d7-6534-424e-a4a4-e83fd06f0b08", employeeInChargeField1, "", ActionTrigger.Operation, fieldOperationOid + ":a2aed3da-1bec-47a5-87bd-b3fac194e468");
                    }
                    else if (!string.IsNullOrEmpty(employeeInChargeField1) && !string.IsNullOrEmpty(employeeInChargeField2))
                    {
                        // This is a substring test, not a list lookup. Example: "A;B" and "B"
                        // gives "A;B" unchanged. "A" and "B" gives "A;B". "AB" and "B" is also
                        // left as "AB", because "B" occurs inside it.
                        if (!employeeInChargeField1.Contains(employeeInChargeField2))
                        {
                            // Joins the two values with a semicolon and no spaces. Repeated runs
                            // do not append again, because the Contains test now succeeds.
                            employeeInChargeField1 = employeeInChargeField1 + ";" + employeeInChargeField2;
                        }

                        // Written even when the Contains test skipped the join, so the merged
                        // field always ends up equal to the first field's value at least.
                        editView.UpdateEditViewField("4f1c74d7-6534-424e-a4a4-e83fd06f0b08", employeeInChargeField1, "", ActionTrigger.Operation, fieldOperationOid + ":a2aed3da-1bec-47a5-87bd-b3fac194e468");
                    }
                }
            };
        }

        /// <summary>
        /// Registered in GetOperations under ValueChangedByUserInput rather than
        /// ValueChangedOfAnyKind, so only a user's edit of the watched field switches the
        /// assignment code to "1".
        /// </summary>
        private Operation SetContractAssignmentToManual(IEditView editView, string fieldOperationOid)
        {
            return new Operation
            {
                Oid = "f2f4da36-dd0e-4f44-ace0-ca752dfa9b0e",
                OperationAction = () =>
                {
                    // Writes the code "1" with the text "Manuell". These are the same pair that
                    // SetResultingContractAssignment uses in its fallback branch.
                    editView.UpdateEditViewField("908890c7-55a5-4a0c-a3a9-8c1b338b5ee0", "1", "Manuell", ActionTrigger.Operation, fieldOperationOid + ":f2f4da36-dd0e-4f44-ace0-ca752dfa9b0e");
                }
            };
        }

        /// <summary>
        /// Reads the assignment code and copies the value of the matching source field into the
        /// target field. This keeps the target in step with whichever source the code selects.
        /// </summary>
        private Operation SetResultingContract(IEditView editView, string fieldOperationOid)
        {
            // Registered on the code field itself and on each of the three source fields, so
            // either kind of change refreshes the target.
            return new Operation
            {
                Oid = "b9ed8ff4-e591-4402-bf24-f5752b1e6ad2",
                OperationAction = () =>
                {
                    // The code is compared as a string. A null value or any text other than "1" to
                    // "4" matches no case and leaves the target untouched.
                    string rcaTypeValue = (string)editView.GetEditViewField("908890c7-55a5-4a0c-a3a9-8c1b338b5ee0").Value;
                    // Each case passes the source's raw Value and the string from its
                    // EditField.GetFieldValue() as the two value arguments.
                    switch (rcaTypeValue)
                    {
                        // Code "1" selects no outside source. The target is written with its own
                        // current value and field text, so it stays the same but is re-announced
                        // as an operation write.
                        case "1":
                            // Because this write is tagged as an operation, the
                            // ValueChangedByUserInput rule on this field should not turn the code
                            // back to "1". That holds as long as the view separates user input
                            // from operation writes.
                            editView.UpdateEditViewField("8f7a9446-fb1f-45b8-a2e0-5579332c31a1", editView.GetEditViewField("8f7a9446-fb1f-45b8-a2e0-5579332c31a1").Value, (string)editView.GetEditViewField("8f7a9446-fb1f-45b8-a2e0-5579332c31a1").EditField.GetFieldValue(), ActionTrigger.Operation, fieldOperationOid + ":b9ed8ff4-e591-4402-bf24-f5752b1e6ad2");
                            break;
                        // Code "2" pairs with the last source that SetResultingContractAssignment
                        // checks.
                        case "2":
                            // Copies both the value and the field text from the bdde4b13 field
                            // into the target.
                            editView.UpdateEditViewField("8f7a9446-fb1f-45b8-a2e0-5579332c31a1", editView.GetEditViewField("bdde4b13-22ad-4e92-abce-b97d7163374a").Value, (string)editView.GetEditViewField("bdde4b13-22ad-4e92-abce-b97d7163374a").EditField.GetFieldValue(), ActionTrigger.Operation, fieldOperationOid + ":b9ed8ff4-e591-4402-bf24-f5752b1e6ad2");
                            break;
                        // Code "3" pairs with the middle source in
                        // SetResultingContractAssignment's order.
                        case "3":
                            // Copies both the value and the field text from the b68d8ff2 field.
                            editView.UpdateEditViewField("8f7a9446-fb1f-45b8-a2e0-5579332c31a1", editView.GetEditViewField("b68d8ff2-85df-420e-bcb3-e43dff6d9c75").Value, (string)editView.GetEditViewField("b68d8ff2-85df-420e-bcb3-e43dff6d9c75").EditField.GetFieldValue(), ActionTrigger.Operation, fieldOperationOid + ":b9ed8ff4-e591-4402-bf24-f5752b1e6ad2");
                            break;
                        // Code "4" pairs with the source that SetResultingContractAssignment
                        // checks first.
                        case "4":
                            // Copies both the value and the field text from the 1387471c field.
                            editView.UpdateEditViewField("8f7a9446-fb1f-45b8-a2e0-5579332c31a1", editView.GetEditViewField("1387471c-22b1-43a7-98bc-c33ba1825f2b").Value, (string)editView.GetEditViewField("1387471c-22b1-43a7-98bc-c33ba1825f2b").EditField.GetFieldValue(), ActionTrigger.Operation, fieldOperationOid + ":b9ed8ff4-e591-4402-bf24-f5752b1e6ad2");
                            break;
                    }
                }
            };
        }

        /// <summary>
        /// Chooses the assignment code from which source fields are non-null, in a fixed priority:
        /// 1387471c, then b68d8ff2, then bdde4b13, else "1". It does not look at the code's current
        /// value, so a manual "1" gets overwritten whenever any source holds a value.
        /// </summary>
        private Operation SetResultingContractAssignment(IEditView editView, string fieldOperationOid)
        {
            // GetOperations lists this ahead of SetResultingContract for every source field. If
            // entries run in array order, the code is settled before the target is copied.
            return new Operation
            {
                Oid = "14184c24-c46a-47f4-905b-911f516827fb",
                OperationAction = () =>
                {
                    // Only null counts as empty here. An empty string or a default value still
                    // counts as present and wins the priority.
                    if (editView.GetEditViewField("1387471c-22b1-43a7-98bc-c33ba1825f2b").Value != null)
                    {
                        // Example: if both the 1387471c and the bdde4b13 fields are set, this
                        // branch wins and the code becomes "4" with the text "Von Software".
                        editView.UpdateEditViewField("908890c7-55a5-4a0c-a3a9-8c1b338b5ee0", "4", "Von Software", ActionTrigger.Operation, fieldOperationOid + ":14184c24-c46a-47f4-905b-911f516827fb");
                    }
                    else if(editView.GetEditViewField("b68d8ff2-85df-420e-bcb3-e43dff6d9c75").Value != null)
                    {
                        // Reached only when 1387471c is null, so this source outranks bdde4b13.
                        editView.UpdateEditViewField("908890c7-55a5-4a0c-a3a9-8c1b338b5ee0", "3", "Von Hardware", ActionTrigger.Operation, fieldOperationOid + ":14184c24-c46a-47f4-905b-911f516827fb");
                    }
                    else if(editView.GetEditViewField("bdde4b13-22ad-4e92-abce-b97d7163374a").Value != null)
                    {
                        // Lowest-priority source; it is used only when both higher sources are
                        // null.
                        editView.UpdateEditViewField("908890c7-55a5-4a0c-a3a9-8c1b338b5ee0", "2", "Von Kunde", ActionTrigger.Operation, fieldOperationOid + ":14184c24-c46a-47f4-905b-911f516827fb");
                    }
                    else
                    {
                        // With no source set, the code falls back to "1" with "Manuell".
                        // SetResultingContract then keeps the target's own value.
                        editView.UpdateEditViewField("908890c7-55a5-4a0c-a3a9-8c1b338b5ee0", "1", "Manuell", ActionTrigger.Operation, fieldOperationOid + ":14184c24-c46a-47f4-905b-911f516827fb");
                    }
                }
            };
        }

        /// <summary>
        /// Works out the numerator field as a whole percentage of the 369427fc span. It uses the
        /// same three-step guard as the two methods below it.
        /// </summary>
        private Operation UpdateBillableTimeCompletion(IEditView editView, string fieldOperationOid)
        {
            // In the shown code this rule is registered only on the shared denominator field, so a
            // change to its own numerator field alone does not re-run it.
            return new Operation
            {
                Oid = "6531b7e2-0aa9-40a2-bb1d-80c9b7db4f4e",
                OperationAction = () =>
                {
                    // Both null checks come before any cast, so the (TimeSpan) unboxing in the
                    // later branches only ever sees non-null values. It would still throw if a
                    // field held some other type.
                    if (editView.GetEditViewField("111ce070-f780-44b5-9171-67432e23a13e").Value == null || editView.GetEditViewField("369427fc-ef98-49b1-8c74-d3110728baba").Value == null)
                    {
                        // Report that billable completion could not be computed
                        editView.UpdateEditViewField("c25011a6-ae29-4f0f-bd62-71d82a07ae2f", 0, 0, ActionTrigger.Operation, fieldOperationOid + ":c35b361c-fab0-4e94-8903-0a0b0cb8fada");
                    }
                    else if (((TimeSpan)editView.GetEditViewField("369427fc-ef98-49b1-8c74-d3110728baba").Value).TotalMinutes == 0)
                    {
                        // Division by zero = never existed = 100% complete
                        editView.UpdateEditViewField("c25011a6-ae29-4f0f-bd62-71d82a07ae2f", 100, 100, ActionTrigger.Operation, fieldOperationOid + ":c35b361c-fab0-4e94-8903-0a0b0cb8fada");
                    }
                    else
                    {
                        // Works in minutes with double arithmetic, then truncates toward zero.
                        // Example: 90 over 120 minutes gives 9000 / 120 = 75. 50 over 120 gives
                        // 41.67, which becomes 41. A numerator above the denominator yields more
                        // than 100 and is not capped.
                        int ratio = (int)(((TimeSpan)editView.GetEditViewField("111ce070-f780-44b5-9171-67432e23a13e").Value).TotalMinutes * 100 / ((TimeSpan)editView.GetEditViewField("369427fc-ef98-49b1-8c74-d3110728baba").Value).TotalMinutes);
                        // The same integer is passed for both value arguments, as in the 0 and 100
                        // branches.
                        editView.UpdateEditViewField("c25011a6-ae29-4f0f-bd62-71d82a07ae2f", ratio, ratio, ActionTrigger.Operation, fieldOperationOid + ":c35b361c-fab0-4e94-8903-0a0b0cb8fada");
                    }
                }
            };
        }

        /// <summary>
        /// Same algorithm as UpdateBillableTimeCompletion; only the numerator field 69b22b5e and
        /// the target c7e091a4 differ.
        /// </summary>
        private Operation UpdateCapturedTimeCompletion(IEditView editView, string fieldOperationOid)
        {
            // Registered alongside the other two completion rules on the shared denominator field.
            return new Operation
            {
                Oid = "afbff9f5-819d-4cbc-a837-d1d56ce7a188",
                OperationAction = () =>
                {
                    // The denominator 369427fc is the same field used by all three completion
                    // rules.
                    if (editView.GetEditViewField("69b22b5e-969c-4bee-8378-9bc4f4d0649d").Value == null || editView.GetEditViewField("369427fc-ef98-49b1-8c74-d3110728baba").Value == null)
                    {
                        // Report that captured completion could not be computed
                        editView.UpdateEditViewField("c7e091a4-0849-4f66-984b-4ba20e9c9dd3", 0, 0, ActionTrigger.Operation, fieldOperationOid + ":b0873f29-886b-43b1-b150-a459c8ac8a41");
                    }
                    else if (((TimeSpan)editView.GetEditViewField("369427fc-ef98-49b1-8c74-d3110728baba").Value).TotalMinutes == 0)
                    {
                        // Division by zero = never existed = 100% complete
                        editView.UpdateEditViewField("c7e091a4-0849-4f66-984b-4ba20e9c9dd3", 100, 100, ActionTrigger.Operation, fieldOperationOid + ":b0873f29-886b-43b1-b150-a459c8ac8a41");
                    }
                    else
                    {
                        // Example: 30 captured minutes over 240 gives 3000 / 240 = 12.5, which is
                        // stored as 12.
                        int ratio = (int)(((TimeSpan)editView.GetEditViewField("69b22b5e-969c-4bee-8378-9bc4f4d0649d").Value).TotalMinutes * 100 / ((TimeSpan)editView.GetEditViewField("369427fc-ef98-49b1-8c74-d3110728baba").Value).TotalMinutes);
                        editView.UpdateEditViewField("c7e091a4-0849-4f66-984b-4ba20e9c9dd3", ratio, ratio, ActionTrigger.Operation, fieldOperationOid + ":b0873f29-886b-43b1-b150-a459c8ac8a41");
                    }
                }
            };
        }

        /// <summary>
        /// Same algorithm again, with numerator ce91df84 and target 577cf81a.
        /// </summary>
        private Operation UpdateStoppedTimeCompletion(IEditView editView, string fieldOperationOid)
        {
            // Listed first of the three completion rules in GetOperations. Each of them reads only
            // its own fields, so their order does not change the results.
            return new Operation
            {
                Oid = "51afe5bc-6f8d-4f62-8f23-75662f76aea3",
                OperationAction = () =>
                {
                    // A null in either field sends 0 rather than leaving the old percentage in
                    // place.
                    if (editView.GetEditViewField("ce91df84-4205-45c5-8ff8-9a3853106f20").Value == null || editView.GetEditViewField("369427fc-ef98-49b1-8c74-d3110728baba").Value == null)
                    {
                        // Report that stopped completion could not be computed
                        editView.UpdateEditViewField("577cf81a-7eed-4ec4-880c-bbee504c192c", 0, 0, ActionTrigger.Operation, fieldOperationOid + ":3e7783ca-107f-4389-ab0b-eb014c1bdf01");
                    }
                    else if (((TimeSpan)editView.GetEditViewField("369427fc-ef98-49b1-8c74-d3110728baba").Value).TotalMinutes == 0)
                    {
                        // Division by zero = never existed = 100% complete
                        editView.UpdateEditViewField("577cf81a-7eed-4ec4-880c-bbee504c192c", 100, 100, ActionTrigger.Operation, fieldOperationOid + ":3e7783ca-107f-4389-ab0b-eb014c1bdf01");
                    }
                    else
                    {
                        // Example: 120 minutes over 120 gives exactly 100. A negative span would
                        // give a negative percentage, since nothing clamps the value.
                        int ratio = (int)(((TimeSpan)editView.GetEditViewField("ce91df84-4205-45c5-8ff8-9a3853106f20").Value).TotalMinutes * 100 / ((TimeSpan)editView.GetEditViewField("369427fc-ef98-49b1-8c74-d3110728baba").Value).TotalMinutes);
                        editView.UpdateEditViewField("577cf81a-7eed-4ec4-880c-bbee504c192c", ratio, ratio, ActionTrigger.Operation, fieldOperationOid + ":3e7783ca-107f-4389-ab0b-eb014c1bdf01");
                    }
                }
            };
        }

        /// <summary>
        /// Unlike the other factories, this one uses the passed id as its Oid and as the whole
        /// origin string, with no colon suffix.
        /// </summary>
        private Operation SetFinishedOn(IEditView editView, string fieldOperationId)
        {
            // The Oid therefore equals the registering id given in GetOperations.
            return new Operation
            {
                Oid = fieldOperationId,
                OperationAction = () =>
                {
                    // Convert.ToString turns a null value into an empty string, and the ?. also
                    // covers a missing field. bool.TryParse then fails, so the else branch runs.
                    // Only text that parses as true, such as "True" or "true", stamps the time.
                    if (bool.TryParse(Convert.ToString(editView.GetEditViewField("82ef9093-1065-43d1-a59d-f20cce27a438")?.Value), out bool result) == true && result)
                    {
                        // Uses local time, read separately for each of the two value arguments.
                        editView.UpdateEditViewField("830765ed-382a-41a5-8181-f9cab27532cb", DateTime.Now, DateTime.Now, ActionTrigger.Operation, fieldOperationId);
                    }
                    else
                    {
                        // Any value that is not true clears the timestamp, including false,
                        // unparsable text and a missing field. Un-setting the flag therefore
                        // erases the earlier stamp.
                        editView.UpdateEditViewField("830765ed-382a-41a5-8181-f9cab27532cb", null, null, ActionTrigger.Operation, fieldOperationId);
                    }                    
                }
            };
        }

        /// <summary>
        /// Callers get a new array of new operations on each call, built around the given editView.
        /// A field id with no rules returns null rather than an empty array.
        /// </summary>
        public ValueChangeAssignedOperation[] GetOperations(string fieldId, IEditView editView)
        {
            // Ids are matched as exact strings, so case or format differences fall through to
            // default.
            switch (fieldId)
            {
                // The single entry fires on any kind of change, but its Restriction lets it act
                // only once the watched field's value is null.
                case "8150eefe-9dcf-4edb-b4e5-41179692b66c":
                    // The Operation built by the factory is thrown away; only its OperationAction
                    // goes into OperationExtendedProperties.
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            // The entry's Oid matches the id passed to the factory, so it also
                            // appears as the prefix of the origin string for the write.
                            Name = "ClearCategory2IfCategory1Cleared",
                            Oid = "ff304041-2390-4be5-b088-c1b8ffa59945",
                            ExtendedProperties = new OperationExtendedProperties(
                                ExecutionEvent.ValueChangedOfAnyKind,ClearCategory2(editView, "ff304041-2390-4be5-b088-c1b8ffa59945").OperationAction),
                            Restriction = new Restriction()
                            {
                                AdditionalCondition = () => { return editView.GetEditViewField("8150eefe-9dcf-4edb-b4e5-41179692b66c")?.Value == null; }
                            }
                        },
                    };
                // This is the field ClearCategory2 empties, which is what allows the conditional
                // cascade described above.
                case "42c4bcc2-977a-4fe2-b413-353a23ac8edd":
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            // The Restriction below re-reads the field when it is checked, so this
                            // rule acts only if the field is null at that moment.
                            Name = "ClearCategory3IfCategory2Cleared",
                            Oid = "5713ee7f-ecca-46fb-b0a3-5b2af8a57423",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,ClearCategory3(editView, "5713ee7f-ecca-46fb-b0a3-5b2af8a57423").OperationAction),
                            Restriction = new Restriction()
                            {
                                AdditionalCondition = () => { return editView.GetEditViewField("42c4bcc2-977a-4fe2-b413-353a23ac8edd")?.Value == null; }
                            }
                        }
                    };
                // The two SetAllEmployeesInCharge registrations differ only in their Oid. Either
                // edit runs the same merge over both fields.
                case "0a85107f-20a2-42db-98a9-384c9c96555f":
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            // Has no Restriction, so the merge runs on every change of this field.
                            Name = "SetAllEmployeesInCharge",
                            Oid = "ef80735c-62a0-4a81-a322-20289af97235",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetAllEmployeesInCharge(editView, "ef80735c-62a0-4a81-a322-20289af97235").OperationAction),
                        },
                    };
                // The other source field of the merge.
                case "9f90441f-c982-4089-86f0-ebc3a814cce6":
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            // Same name as the entry above, but a distinct Oid, which keeps the
                            // origin strings of the two triggers apart.
                            Name = "SetAllEmployeesInCharge",
                            Oid = "d6ae163e-53f5-49fe-a022-bafbe565cc21",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetAllEmployeesInCharge(editView, "d6ae163e-53f5-49fe-a022-bafbe565cc21").OperationAction),
                        },
                    };
                // A change to the shared denominator recomputes all three percentages.
                case "369427fc-ef98-49b1-8c74-d3110728baba":
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            // Each entry's Oid equals the Oid that the matching factory gives its
                            // Operation.
                            Name = "UpdateStoppedTimeCompletion",
                            Oid = "51afe5bc-6f8d-4f62-8f23-75662f76aea3",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,UpdateStoppedTimeCompletion(editView, "51afe5bc-6f8d-4f62-8f23-75662f76aea3").OperationAction),
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name = "UpdateCapturedTimeCompletion",
                            Oid = "afbff9f5-819d-4cbc-a837-d1d56ce7a188",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,UpdateCapturedTimeCompletion(editView, "afbff9f5-819d-4cbc-a837-d1d56ce7a188").OperationAction),
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name = "UpdateBillableTimeCompletion",
                            Oid = "6531b7e2-0aa9-40a2-bb1d-80c9b7db4f4e",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,UpdateBillableTimeCompletion(editView, "6531b7e2-0aa9-40a2-bb1d-80c9b7db4f4e").OperationAction),
                        },
                    };
                // A change of the assignment code, whether from a user or from
                // SetResultingContractAssignment, refreshes the target through
                // SetResultingContract.
                case "908890c7-55a5-4a0c-a3a9-8c1b338b5ee0":
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            // Built with its own Oid, distinct from the Oids of the
                            // SetResultingContract entries registered on the source fields.
                            Name = "SetResultingContract",
                            Oid = "8de24711-8fa4-4160-b891-3035f30b0de3",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContract(editView, "8de24711-8fa4-4160-b891-3035f30b0de3").OperationAction),
                        },
                    };
                // This is the target that SetResultingContract writes into.
                case "8f7a9446-fb1f-45b8-a2e0-5579332c31a1":
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            // ValueChangedByUserInput keeps this rule from reacting to writes
                            // tagged as operations. It only resets the code when a person edits
                            // the target directly.
                            Name = "SetContractAssignmentToManual",
                            Oid = "fc5a1e4c-4427-4489-bfad-aa6b3713516d",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedByUserInput,SetContractAssignmentToManual(editView, "fc5a1e4c-4427-4489-bfad-aa6b3713516d").OperationAction),
                        },
                    };
                // Each source field registers the same pair of rules: pick the code first, then
                // copy the selected value.
                case "bdde4b13-22ad-4e92-abce-b97d7163374a":
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            // Listed first so that the code is up to date before
                            // SetResultingContract reads it.
                            Name = "SetResultingContractAssignment",
                            Oid = "8e8cd52c-6288-4e64-ab00-2c2d3a34788a",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContractAssignment(editView, "8e8cd52c-6288-4e64-ab00-2c2d3a34788a").OperationAction),
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name = "SetResultingContract",
                            Oid = "677505dd-ff38-4049-bcad-71de0cdaa9ff",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContract(editView, "677505dd-ff38-4049-bcad-71de0cdaa9ff").OperationAction),
                        },
                    };
                // Same pair of rules as for bdde4b13, under fresh Oids.
                case "b68d8ff2-85df-420e-bcb3-e43dff6d9c75":
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            // In the priority order this source ranks below 1387471c and above
                            // bdde4b13.
                            Name = "SetResultingContractAssignment",
                            Oid = "53d5a9d1-309f-4d9f-b04c-5a9c92a3f35c",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContractAssignment(editView, "53d5a9d1-309f-4d9f-b04c-5a9c92a3f35c").OperationAction),
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name = "SetResultingContract",
                            Oid = "56d445ed-7366-45f8-8674-cd97fc8c7c8e",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContract(editView, "56d445ed-7366-45f8-8674-cd97fc8c7c8e").OperationAction),
                        },
                    };
                // The highest-priority source for the assignment code.
                case "1387471c-22b1-43a7-98bc-c33ba1825f2b":
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            // When this field is set, the code becomes "4" no matter what the
                            // other sources hold.
                            Name = "SetResultingContractAssignment",
                            Oid = "e24c5ba9-7f2c-450a-902f-c895b50606d7",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContractAssignment(editView, "e24c5ba9-7f2c-450a-902f-c895b50606d7").OperationAction),
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name = "SetResultingContract",
                            Oid = "3bbc4dd6-fd40-4f44-ae33-35083937d6fc",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContract(editView, "3bbc4dd6-fd40-4f44-ae33-35083937d6fc").OperationAction),
                        },
                    };
                // A change to the flag field sets or clears the timestamp through SetFinishedOn.
                case "82ef9093-1065-43d1-a59d-f20cce27a438":
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            // The id given here is also the Operation's Oid and the origin string
                            // of its writes.
                            Name = "SetFinishedOn",
                            Oid = "6d9803d0-2ba9-449c-aa45-4816f357d6d3",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetFinishedOn(editView, "6d9803d0-2ba9-449c-aa45-4816f357d6d3").OperationAction),
                        },
                    };
                
                // Returned for any id not listed above, including null.
                default:
                    return null;
            }
        }
    }
}
