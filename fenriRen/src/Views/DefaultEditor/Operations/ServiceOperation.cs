/*
 * Holds the field-change rules of a service editor. GetOperations takes the id of a changed field
 * and returns an array of entries, each wrapping a delegate built by one of the private factories
 * in this class. Every factory returns an Operation whose synchronous OperationAction or async
 * AsyncOperation closes over the same IEditView. The delegate reads other fields by id, derives a
 * value and writes it back through UpdateEditViewField with ActionTrigger.Operation and a source
 * tag. Many written fields, such as begin, end, action time, captured time, contract id and
 * billing condition, have their own case in GetOperations, which links the rules into chains.
 * Restrictions and default exceptions on the entries gate when each one applies.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Helper;
using fenriRen.Views.DefaultEditor.Models;
using fenriRen.Views.DefaultEditor.Interfaces;
using Newtonsoft.Json;
using static fenriRen.Helper.FunctionHelper;
using static fenriRen.Helper.ServiceHelper;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using fenriRen.BusinessObjects;
using static fenriRen.Helper.ConnectionHelper;

namespace fenriRen.Views.DefaultEditor.Operations
{
    /// <summary>
    /// Has no fields. Every factory receives the IEditView and the assigned entry's Oid as
    /// arguments and closes over them, so all state lives in the edit view's fields. Each
    /// GetOperations call therefore yields new, independent delegates.
    /// </summary>
    internal class ServiceOperation
    {
        /// <summary>
        /// Derives begin as end minus action time. Example: end 12:00, action time 1:30 gives begin
        /// 10:30. Does nothing unless both fields hold values of the expected types.
        /// </summary>
        private Operation CalcBegin(IEditView editView, string fieldOperationOid)
        {
            // Each factory follows this shape: an Operation whose Oid equals the second half of
            // every source tag it writes, with fieldOperationOid as the first half. Synchronous
            // rules set OperationAction and web-backed rules set AsyncOperation, and GetOperations
            // reads whichever property the rule fills. Switching a rule to the other delegate kind
            // therefore means changing every registration of it as well.
            return new Operation
            {
                Oid = "cde7417e-07eb-4531-a816-2303e8153355",
                OperationAction = () =>
                {
                    // The ?. makes a field that is absent from the view act like an unset one: the
                    // pattern fails and nothing is written. Rules that use .Value directly throw a
                    // NullReferenceException in that case instead.
                    if (editView.GetEditViewField("55e2cefb-bec4-4e3a-93c7-64431b0f7d9e")?.Value is DateTime endDateTime
                    && editView.GetEditViewField("bd580eb9-e5ae-493f-aaa0-5bb1f0118d96")?.Value is TimeSpan actionTime)
                    {
                        // DateTime arithmetic carries the date. For example, end 00:30 on a given
                        // day with action time 1:00 gives begin 23:30 on the day before. A result
                        // below DateTime.MinValue would make the subtraction throw
                        // ArgumentOutOfRangeException.
                        DateTime beginDateTime = endDateTime - actionTime;
                        // The begin field has its own case in GetOperations, which lists CalcEnd.
                        // Applied to this result, CalcEnd gives back the same end, since 10:30 +
                        // 1:30 = 12:00, so begin and end stay consistent. The same case also lists
                        // CalcBeginWithJourney and SetDefaultServiceWageRate, which read begin.
                        editView.UpdateEditViewField("83e8c9fb-74aa-45af-8659-5cb63937fe37", beginDateTime, beginDateTime, ActionTrigger.Operation, $"{fieldOperationOid}:cde7417e-07eb-4531-a816-2303e8153355");
                    }
                }
            };

        }

        /// <summary>
        /// Sets customer arrival begin by subtracting the journey-there time from begin. Example:
        /// begin 09:00, journey 0:45 gives 08:15. TimeSpan.MinValue in the journey field counts as
        /// unset and subtracts nothing.
        /// </summary>
        private Operation CalcBeginWithJourney(IEditView editView, string fieldOperationOid)
        {
            // Listed under both the begin field and the journey-there field, so arrival begin is
            // recomputed from whichever of the two changes. Its write lands on the arrival-begin
            // field, whose case lists CalcStoppedTimeWithJourney.
            return new Operation
            {
                Oid = "5e408e79-87ac-4a73-9b70-4f13698ba242",
                OperationAction = () =>
                {
                    // Both reads in this rule use .Value without ?., so the begin and
                    // journey-there fields must exist in the view or a NullReferenceException is
                    // thrown. A begin value that is not a DateTime just skips the write.
                    if (editView.GetEditViewField("83e8c9fb-74aa-45af-8659-5cb63937fe37").Value is DateTime beginDateTime)
                    {
                        // new TimeSpan() is zero. It stays zero when the journey value is missing,
                        // is not a TimeSpan, or is MinValue, and arrival begin then equals begin
                        // exactly.
                        TimeSpan roadTime = new TimeSpan();
                        if (editView.GetEditViewField("cf5e0bf6-09f5-45b1-bd81-89d5003608bd").Value is TimeSpan jurneyTimeThere)
                        {
                            if (jurneyTimeThere != TimeSpan.MinValue)
                                roadTime = jurneyTimeThere;
                        }
                        // The subtraction can cross midnight: begin 00:20 with journey 0:45 gives
                        // 23:35 on the previous day.
                        DateTime dateTime = beginDateTime - roadTime;
                        // The value and display arguments are the same DateTime. The tag joins the
                        // assigned entry's Oid with this rule's Oid, in the form used by every
                        // write in this class.
                        editView.UpdateEditViewField("128c49b8-cf1c-4a87-8a12-3c119c8a96d9", dateTime, dateTime, ActionTrigger.Operation, $"{fieldOperationOid}:5e408e79-87ac-4a73-9b70-4f13698ba242");
                    }
                }
            };
        }

        /// <summary>
        /// Computes billable time from captured time, depending on the time-billing value. "1"
        /// copies captured time unchanged. "2" with a correction kind and amount applies the
        /// correction: "s" adds the amount, any other kind subtracts it with a floor of zero.
        /// Example: captured 1:00, deduction 1:30 gives 0:00. Any other case writes zero.
        /// </summary>
        private Operation CalcBillableTime(IEditView editView, string fieldOperationOid)
        {
            // Listed under captured time and time billing for any kind of change. Under the
            // correction kind and the deduction field it is listed only with
            // ExecutionEvent.ValueChangedByUserInput. Every branch that writes targets the
            // billable-time field, whose own case lists CalcEmployeeTime, so employee time can
            // follow from here.
            return new Operation
            {
                Oid = "e4088123-e0f3-4103-82d0-789df33aedad",
                OperationAction = () =>
                {
                    try
                    {
                        // A direct cast: a non-string value here throws, and the catch below
                        // passes the exception on to ExceptionHelper.
                        string timeBilling = (string)editView.GetEditViewField("093bfbbf-d04f-4d76-8017-3a4bdb117c1a").Value;
                        // This is plain string equality, so only the exact text "1" matches. A
                        // null time billing matches nothing here and goes on to the later tests.
                        if (timeBilling == "1")
                        {
                            // Captured time is passed through as the raw object. Whatever the
                            // captured-time field holds, including null, is copied unchanged into
                            // both value arguments without any type check.
                            editView.UpdateEditViewField("217ff8ba-2bd4-4c6b-be2a-af6077e27102", editView.GetEditViewField("227955a8-6577-44a4-a0dc-0a2b00e55a60").Value, editView.GetEditViewField("227955a8-6577-44a4-a0dc-0a2b00e55a60").Value, ActionTrigger.Operation, $"{fieldOperationOid}:e4088123-e0f3-4103-82d0-789df33aedad");
                        }
                        else if (timeBilling == "2" && editView.GetEditViewField("56020474-be18-45d2-baa0-8c16e27080ca").Value == null || editView.GetEditViewField("db8236cc-da53-44c2-881a-a64b0624d054") == null)
                        {
                            editView.UpdateEditViewField("217ff8ba-2bd4-4c6b-be2a-af6077e27102", editView.GetEditViewField("227955a8-6577-44a4-a0dc-0a2b00e55a60").Value, editView.GetEditViewField("227955a8-6577-44a4-a0dc-0a2b00e55a60").Value, ActionTrigger.Operation, $"{fieldOperationOid}:e4088123-e0f3-4103-82d0-789df33aedad");
                        }
                        else if (timeBilling == "2" && editView.GetEditViewField("56020474-be18-45d2-baa0-8c16e27080ca").Value != null && editView.GetEditViewField("db8236cc-da53-44c2-881a-a64b0624d054") != null)
                        {
                            // Unboxing casts; a non-TimeSpan value in either field throws into the
                            // catch.
                            TimeSpan actionTime = (TimeSpan)editView.GetEditViewField("227955a8-6577-44a4-a0dc-0a2b00e55a60").Value;
                            TimeSpan excludedTime = (TimeSpan)editView.GetEditViewField("db8236cc-da53-44c2-881a-a64b0624d054").Value;
                            // Only the exact text "s" adds the amount. Any other non-null kind,
                            // including "S", takes the deduction path.
                            if ((string)editView.GetEditViewField("56020474-be18-45d2-baa0-8c16e27080ca").Value == "s")
                            {
                                // The surcharge path has no cap. For example, captured 1:00 plus
                                // 0:30 gives 1:30, and captured 7:30 plus 1:00 gives 8:30.
                                TimeSpan calcResult = actionTime + excludedTime;
                                editView.UpdateEditViewField("217ff8ba-2bd4-4c6b-be2a-af6077e27102", calcResult, calcResult, ActionTrigger.Operation, $"{fieldOperationOid}:e4088123-e0f3-4103-82d0-789df33aedad");
                            }
                            else
                            {
                                // Clamps to zero so billable time never goes negative when the
                                // deduction exceeds captured time.
                                if (actionTime - excludedTime < new TimeSpan())
                                {
                                    editView.UpdateEditViewField("217ff8ba-2bd4-4c6b-be2a-af6077e27102", new TimeSpan(), new TimeSpan(), ActionTrigger.Operation, $"{fieldOperationOid}:e4088123-e0f3-4103-82d0-789df33aedad");
                                }
                                else
                                {
                                    // This is the ordinary deduction: captured 2:00 minus 0:45
                                    // gives 1:15. The difference is computed twice, once for each
                                    // value argument, and both results are equal.
                                    editView.UpdateEditViewField("217ff8ba-2bd4-4c6b-be2a-af6077e27102", actionTime - excludedTime, actionTime - excludedTime, ActionTrigger.Operation, $"{fieldOperationOid}:e4088123-e0f3-4103-82d0-789df33aedad");
                                }
                            }
                        }
                        else
                        {
                            // Reached when time billing is neither "1" nor "2" and the deduction
                            // field exists in the view, for example with "3" or "4". Billable time
                            // then becomes zero rather than keeping an older value.
                            editView.UpdateEditViewField("217ff8ba-2bd4-4c6b-be2a-af6077e27102", new TimeSpan(), new TimeSpan(), ActionTrigger.Operation, $"{fieldOperationOid}:e4088123-e0f3-4103-82d0-789df33aedad");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Every failure is handed to ExceptionHelper with a generic message; no
                        // field is written on that path.
                        ExceptionHelper.ThrowException(ex, "Systemfehler");
                    }
                }
            };
        }

        /// <summary>
        /// Computes captured time from action time and the expense policy. With no policy, action
        /// time is used as is. Policy "1" adds the road-time accounting value; any other policy
        /// subtracts it, floored at zero. The result is then combined with travel in payroll by
        /// ClockTimeSpan. A MinValue road time counts as unset.
        /// </summary>
        private Operation CalcCapturedTime(IEditView editView, string fieldOperationOid)
        {
            // Listed under action time, expense policy, road-time accounting and travel in
            // payroll, which are the four fields it reads, so captured time follows each of them.
            // There is no try/catch here. A throw from the cast below therefore propagates to
            // whatever invokes OperationAction instead of going to ExceptionHelper.
            return new Operation
            {
                Oid = "0f84030f-c539-4e38-a8d8-0bf5adbc9d8f",
                OperationAction = () =>
                {
                    // The empty default sends a null or non-string policy down the no-policy path,
                    // where action time is used unchanged.
                    string expensePolicy = "";
                    if (editView.GetEditViewField("e27073df-6062-48b0-85cb-6d81e105b043").Value is string expensePolicyTmp)
                    {
                        expensePolicy = expensePolicyTmp;
                    }
                    // Unboxing cast: action time must be a TimeSpan here or this throws, since
                    // there is no catch in this operation.
                    TimeSpan actionTime = (TimeSpan)editView.GetEditViewField("bd580eb9-e5ae-493f-aaa0-5bb1f0118d96").Value;
                    // Starts as action time. A set policy combined with a missing, non-TimeSpan or
                    // MinValue road-time accounting value therefore still yields plain action
                    // time.
                    TimeSpan capturedTimeTmp = actionTime;
                    if (string.IsNullOrEmpty(expensePolicy))
                    {
                        capturedTimeTmp = actionTime;
                    }
                    else
                    {
                        if (editView.GetEditViewField("64bd3d1a-e3c0-4aa0-b86e-7ccef8eb076c").Value is TimeSpan roadTimeAccounting)
                        {
                            if (roadTimeAccounting != TimeSpan.MinValue)
                            {
                                if (expensePolicy == "1")
                                {
                                    // Policy "1" adds: action 2:00 with road-time accounting 0:30
                                    // gives 2:30 before ClockTimeSpan is applied.
                                    capturedTimeTmp = actionTime + roadTimeAccounting;
                                }
                                else
                                {
                                    // Every other non-empty policy subtracts. Action 2:00 minus
                                    // 0:45 gives 1:15. Action 0:20 minus 0:45 would give -0:25,
                                    // which the next line raises to zero.
                                    capturedTimeTmp = actionTime - roadTimeAccounting;
                                    if (capturedTimeTmp < new TimeSpan())
                                        capturedTimeTmp = new TimeSpan();
                                }
                            }
                        }
                    }
                    TimeSpan travelInPayroll = new TimeSpan();
                    if (editView.GetEditViewField("bb11964e-17a0-4306-9638-7ee6bb35a916").Value is TimeSpan travelInPayrollTmp)
                    {
                        travelInPayroll = travelInPayrollTmp;
                    }
                    // Travel in payroll falls back to zero when it is not a TimeSpan, so
                    // ClockTimeSpan always receives a value.
                    TimeSpan capturedTime = ClockTimeSpan(capturedTimeTmp, travelInPayroll);
                    // Writes the captured-time field. That field's case lists CalcBillableTime and
                    // CalcEmployeeTime, so billable time and employee time are derived from this
                    // result.
                    editView.UpdateEditViewField("227955a8-6577-44a4-a0dc-0a2b00e55a60", capturedTime, capturedTime, ActionTrigger.Operation, $"{fieldOperationOid}:0f84030f-c539-4e38-a8d8-0bf5adbc9d8f");
                }
            };
        }

        /// <summary>
        /// Sets employee time from billable time when valuation is "1", or from captured time when
        /// it is "2". Any other or missing valuation writes zero rather than leaving the old value.
        /// </summary>
        private Operation CalcEmployeeTime(IEditView editView, string fieldOperationOid)
        {
            // Listed under captured time, billable time and the valuation field, which are its
            // three inputs. The employee-time field it writes has no case in GetOperations, so the
            // chain ends here.
            return new Operation
            {
                Oid = "51dcd1fa-1e89-49eb-ab3c-f8e5045dbaf8",
                OperationAction = () =>
                {
                    // This zero is what gets written in several cases: the valuation is missing or
                    // not a string, the valuation is neither "1" nor "2", or the chosen source
                    // field does not hold a TimeSpan.
                    TimeSpan employeeTime = new TimeSpan();
                    // The ?. on GetEditViewField lets a field absent from the view count as an
                    // unset valuation instead of throwing.
                    if (editView.GetEditViewField("a0f0ae00-4a51-450d-b600-f4e5a45d0667")?.Value is string valuationOfTime)
                    {
                        if (valuationOfTime == "1")
                        {
                            if (editView.GetEditViewField("217ff8ba-2bd4-4c6b-be2a-af6077e27102")?.Value is TimeSpan tmpEmployeeTime)
                                employeeTime = tmpEmployeeTime;
                        }
                        else if (valuationOfTime == "2")
                        {
                            if(editView.GetEditViewField("227955a8-6577-44a4-a0dc-0a2b00e55a60")?.Value is TimeSpan tmpEmployeeTime)
                                employeeTime = tmpEmployeeTime;
                        }
                    }
                    // Every path reaches this single write, so employee time always reflects the
                    // current valuation, even when the result is zero.
                    editView.UpdateEditViewField("384b8387-5fe4-4986-befc-441730dd01fa", employeeTime, employeeTime, ActionTrigger.Operation, $"{fieldOperationOid}:51dcd1fa-1e89-49eb-ab3c-f8e5045dbaf8");
                }
            };
        }

        /// <summary>
        /// End = begin + action time. Example: begin 10:00, action time 2:15 gives 12:15.
        /// </summary>
        private Operation CalcEnd(IEditView editView, string fieldOperationOid)
        {
            // Used by three entries in GetOperations. Under begin and under action time it carries
            // a default exception. Under end it is registered as CalcEndIfNonFittingValues, gated
            // by CalcEndIfNonFittingValuesCondition and a default exception of its own.
            return new Operation
            {
                Oid = "f75ccc43-17ca-48a7-b3b5-1ab2bcda0c7e",
                OperationAction = () =>
                {
                    // Both fields are read through .Value without ?., so they must exist in the
                    // view. A value of the wrong type in either field skips the write.
                    if (editView.GetEditViewField("83e8c9fb-74aa-45af-8659-5cb63937fe37").Value is DateTime beginDateTime
                        && editView.GetEditViewField("bd580eb9-e5ae-493f-aaa0-5bb1f0118d96").Value is TimeSpan actionTime)
                    {
                        // Crosses midnight the same way CalcBegin does: begin 23:00 plus action
                        // time 2:00 gives 01:00 on the next day.
                        DateTime endDateTime = beginDateTime + actionTime;
                        // Writes the end field. Its case lists CalcEndWithJourney, then
                        // CalcStoppedTime for user input only, and then CalcEnd again behind
                        // CalcEndIfNonFittingValuesCondition and a default exception.
                        editView.UpdateEditViewField("55e2cefb-bec4-4e3a-93c7-64431b0f7d9e", endDateTime, endDateTime, ActionTrigger.Operation, $"{fieldOperationOid}:f75ccc43-17ca-48a7-b3b5-1ab2bcda0c7e");
                    }
                }
            };
        }
        /// <summary>
        /// Customer arrival end = end + journey-back time. A MinValue journey-back time counts as
        /// unset and adds nothing.
        /// </summary>
        private Operation CalcEndWithJourney(IEditView editView, string fieldOperationOid)
        {
            // Mirrors CalcBeginWithJourney at the other end of the visit. Instead of subtracting
            // journey-there time from begin, it adds journey-back time to end. It is listed under
            // end and journey-back time.
            return new Operation
            {
                Oid = "6d9c5e56-4eab-454c-a00d-c3de2f56f6c5",
                OperationAction = () =>
                {
                    if (editView.GetEditViewField("55e2cefb-bec4-4e3a-93c7-64431b0f7d9e").Value is DateTime endDateTime)
                    {
                        // Stays zero when journey back is missing, is not a TimeSpan, or is
                        // MinValue, so arrival end then equals end.
                        TimeSpan roadTime = new TimeSpan();
                        if (editView.GetEditViewField("8878bffb-6107-4a12-9be9-42ebc57f1391").Value is TimeSpan roadTimeBackTmp)
                        {
                            if (roadTimeBackTmp != TimeSpan.MinValue)
                                roadTime = roadTimeBackTmp;
                        }
                        // For example, end 17:00 with journey back 0:40 gives arrival end 17:40,
                        // and end 23:50 with 0:20 gives 00:10 on the next day.
                        DateTime dateTime = endDateTime + roadTime;
                        // Writes the arrival-end field, whose case lists
                        // CalcStoppedTimeWithJourney.
                        editView.UpdateEditViewField("2f172edf-1038-441d-890c-4aea1b810067", dateTime, dateTime, ActionTrigger.Operation, $"{fieldOperationOid}:6d9c5e56-4eab-454c-a00d-c3de2f56f6c5");
                    }
                }
            };
        }

        /// <summary>
        /// Journey time is there + back only when both are set and not MinValue. Otherwise the
        /// field is cleared to null, not zero, so a half-entered journey shows as empty.
        /// </summary>
        private Operation CalcJourneyTime(IEditView editView, string fieldOperationOid)
        {
            // Listed under both journey-there and journey-back time. The total field it writes has
            // no case in GetOperations.
            return new Operation
            {
                Oid = "dfc6cdfe-61ea-459b-9164-7e454dddacb8",
                OperationAction = () =>
                {
                    if (editView.GetEditViewField("cf5e0bf6-09f5-45b1-bd81-89d5003608bd").Value is TimeSpan roadTimeThere
                        && editView.GetEditViewField("8878bffb-6107-4a12-9be9-42ebc57f1391").Value is TimeSpan roadTimeBack)
                    {
                        // MinValue on either side means not entered, while 0:00 counts as entered.
                        // So there 0:30 with back 0:00 gives 0:30, but back MinValue clears the
                        // total.
                        if (roadTimeThere != TimeSpan.MinValue && roadTimeBack != TimeSpan.MinValue)
                        {
                            // For example, there 0:45 and back 0:50 give 1:35. The sum is computed
                            // once for each value argument.
                            editView.UpdateEditViewField("45a9f9ae-4123-48c4-b250-5af53789c81d", roadTimeThere + roadTimeBack, roadTimeThere + roadTimeBack, ActionTrigger.Operation, $"{fieldOperationOid}:dfc6cdfe-61ea-459b-9164-7e454dddacb8");
                            // Returning here skips the clearing write below. Every other path
                            // through this rule reaches that write.
                            return;
                        }
                    }
                    editView.UpdateEditViewField("45a9f9ae-4123-48c4-b250-5af53789c81d", null, null, ActionTrigger.Operation, $"{fieldOperationOid}:dfc6cdfe-61ea-459b-9164-7e454dddacb8");
                }
            };
        }

        /// <summary>
        /// Action time = end - begin. If end is before begin, or either date is missing, it is
        /// reset to zero instead of going negative.
        /// </summary>
        private Operation CalcStoppedTime(IEditView editView, string fieldOperationOid)
        {
            // Listed only under the end field, with ExecutionEvent.ValueChangedByUserInput. A
            // begin change instead moves end through CalcEnd and does not reach this rule
            // directly.
            return new Operation
            {
                Oid = "79ab5d67-e66a-4558-ab32-19885d7144b6",
                OperationAction = () =>
                {
                    if (editView.GetEditViewField("55e2cefb-bec4-4e3a-93c7-64431b0f7d9e").Value is DateTime endDateTime
                        && editView.GetEditViewField("83e8c9fb-74aa-45af-8659-5cb63937fe37").Value is DateTime beginDateTime)
                    {
                        // Equal dates pass this test and give an action time of 0:00.
                        if (endDateTime >= beginDateTime)
                        {
                            // For example, begin 08:15 and end 10:00 give 1:45. Across midnight,
                            // 22:00 to 01:30 on the next day gives 3:30.
                            TimeSpan actionTime = endDateTime - beginDateTime;
                            // Writes action time. Its case lists CalcBegin for user input, CalcEnd
                            // with a default exception, and CalcCapturedTime, so captured,
                            // billable and employee time can all follow from this write.
                            editView.UpdateEditViewField("bd580eb9-e5ae-493f-aaa0-5bb1f0118d96", actionTime, actionTime, ActionTrigger.Operation, $"{fieldOperationOid}:79ab5d67-e66a-4558-ab32-19885d7144b6");
                            return;
                        }
                    }
                    // Covers both missing dates and end before begin. For example, begin 10:00
                    // with end 09:00 writes 0:00, not -1:00.
                    editView.UpdateEditViewField("bd580eb9-e5ae-493f-aaa0-5bb1f0118d96", new TimeSpan(), new TimeSpan(), ActionTrigger.Operation, $"{fieldOperationOid}:79ab5d67-e66a-4558-ab32-19885d7144b6");
                }
            };
        }
        /// <summary>
        /// Stopped time including journey is arrival end - arrival begin. It is not clamped, so it
        /// can be negative, and nothing is written when either date is missing.
        /// </summary>
        private Operation CalcStoppedTimeWithJourney(IEditView editView, string fieldOperationOid)
        {
            // Listed under both arrival fields, which CalcBeginWithJourney and CalcEndWithJourney
            // write. Changes to begin, end or the journey times can therefore reach this rule. Its
            // own target field has no case in GetOperations.
            return new Operation
            {
                Oid = "516a6b5e-aecd-487b-a0e2-efebf856cbb8",
                OperationAction = () =>
                {
                    if (editView.GetEditViewField("2f172edf-1038-441d-890c-4aea1b810067").Value is DateTime endDateTime
                        && editView.GetEditViewField("128c49b8-cf1c-4a87-8a12-3c119c8a96d9").Value is DateTime beginDateTime)
                    {
                        // For example, arrival begin 08:15 and arrival end 17:40 give 9:25.
                        editView.UpdateEditViewField("f22a2218-15be-481e-bff1-8462d3585d69", endDateTime - beginDateTime, endDateTime - beginDateTime, ActionTrigger.Operation, $"{fieldOperationOid}:516a6b5e-aecd-487b-a0e2-efebf856cbb8");
                    }
                }
            };
        }
        /// <summary>
        /// Sets the contract-assignment field to "1" with the text "Manuell" whenever it runs,
        /// without reading any field first. It is listed under the contract-id field with
        /// ExecutionEvent.ValueChangedByUserInput. SetResultingContract writes that same
        /// contract-id field with ActionTrigger.Operation.
        /// </summary>
        private Operation SetContractAssignmentToManual(IEditView editView, string fieldOperationOid)
        {
            return new Operation
            {
                Oid = "974c393c-a750-40cb-8bfe-539da09c60b8",
                OperationAction = () =>
                {
                    // The assignment field has its own case, which lists SetResultingContract.
                    // With "1", that rule takes its manual branch and rewrites the contract id
                    // from the field's own current value.
                    editView.UpdateEditViewField("e80c70ef-2715-4635-8319-d4638bb6e32f", "1", "Manuell", ActionTrigger.Operation, $"{fieldOperationOid}:974c393c-a750-40cb-8bfe-539da09c60b8");
                }
            };
        }

        /// <summary>
        /// Fills the contract service billing. It first looks for a current billing record that
        /// matches both contract and service kind. If none is found, it falls back to the
        /// contract's default for deviation "1", "2" or "3". Any other deviation leaves the field
        /// unchanged.
        /// </summary>
        private Operation SetContractServiceBilling(IEditView editView, string fieldOperationOid)
        {
            // Listed under deviation, under the field read here as serviceKindId, and under the
            // contract id. The count, the load and the lookups are each awaited in turn, so the
            // billing field is written only after the last call needed for the chosen path has
            // returned.
            return new Operation
            {
                Oid = "33fef6e2-6c57-4314-9f78-6b0e9f2b7814",
                AsyncOperation = async () =>
                {
                    // The try spans both the record query and the fallback. Web-service errors and
                    // the (string) cast further down therefore all end in
                    // ExceptionHelper.ThrowException with "Systemfehler".
                    try
                    {
                        // Both serviceKindId and contractId must be non-empty strings before any
                        // record query is made. Otherwise control goes straight to the fallback
                        // below.
                        if (editView.GetEditViewField("bae95042-b94e-41e3-a72c-e07cd093451c").Value is string serviceKindId && !string.IsNullOrEmpty(serviceKindId))
                        {
                            if (editView.GetEditViewField("a3970e65-2d44-4091-97cd-2b4d32b5bda7").Value is string contractId && !string.IsNullOrEmpty(contractId))
                            {
                                // A new WebServiceClient is created for each run and is not kept
                                // between runs.
                                var client = new WebServiceClient();
                                // Counts first and loads only when at least one current record
                                // exists, sparing the load call when there is no match.
                                int existingContractServiceBillings = await client.CountRecords("fe03c0bd-bce5-48dc-99ba-cf09ac4d1f2d", GetFilters(new string[] { "a7b77d22-7648-49e1-86b3-22ed1f93c26a", "6c6699ec-461e-4c80-8073-54ab9852c71b" }, new FilterComparisonOperator[] { FilterComparisonOperator.Equals, FilterComparisonOperator.Equals }, new string[] { contractId, serviceKindId }), ArchiveFilterType.OnlyCurrent);
                                if (existingContractServiceBillings > 0)
                                {
                                    // Uses the same filter arrays as the count, so it queries the
                                    // same set of matches. It requests a single column id.
                                    List<XElement> result = await client.LoadRecords("fe03c0bd-bce5-48dc-99ba-cf09ac4d1f2d", new string[] { "0697f48d-dc6b-46b3-8060-cfd4d4c2e607" }, GetFilters(new string[] { "a7b77d22-7648-49e1-86b3-22ed1f93c26a", "6c6699ec-461e-4c80-8073-54ab9852c71b" }, new FilterComparisonOperator[] { FilterComparisonOperator.Equals, FilterComparisonOperator.Equals }, new string[] { contractId, serviceKindId }), null, 1, 0, ArchiveFilterType.OnlyCurrent, ReadStateFilterType.All, false);
                                    // The check requires more than one element, and the value is
                                    // read from index 1, not 0. The early return skips the
                                    // contract-default fallback below.
                                    if (result != null && result.Count > 1)
                                    {
                                        // The loaded value is written as the value, and
                                        // ServiceBo.GetContractServiceBilling applied to it
                                        // supplies the display argument.
                                        editView.UpdateEditViewField("d0bd0bb5-6cb9-4b65-8ceb-247e7424436d", result[1].Value, ServiceBo.GetContractServiceBilling(result[1].Value), ActionTrigger.Operation, $"{fieldOperationOid}:33fef6e2-6c57-4314-9f78-6b0e9f2b7814");
                                        return;
                                    }
                                }
                            }
                        }
                        // The fallback also runs when the service kind is empty or no matching
                        // record was found.
                        string contractIdTmp1 = editView.GetEditViewField("a3970e65-2d44-4091-97cd-2b4d32b5bda7").Value as string;
                        // Unlike the line above, this is a (string) cast, so a non-string
                        // deviation throws InvalidCastException into the catch.
                        string deviationFromBillingTmp1 = (string)editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc").Value;
                        if (!string.IsNullOrEmpty(contractIdTmp1))
                        {
                            // Deviations "1", "2" and "3" each read a different column of the same
                            // record for contractIdTmp1. Apart from that column id, the three
                            // branches are identical.
                            if (deviationFromBillingTmp1 == "1")
                            {
                                string defaultContractServiceBilling = await LookupFieldValue("aae3fdc0-78eb-46ca-827a-0dfab20f88ff", "d0ee19f9-05b7-4522-b822-16e357750948", contractIdTmp1);
                                // The looked-up string is written without an emptiness check. Its
                                // display value again comes from
                                // ServiceBo.GetContractServiceBilling.
                                editView.UpdateEditViewField("d0bd0bb5-6cb9-4b65-8ceb-247e7424436d", defaultContractServiceBilling, ServiceBo.GetContractServiceBilling(defaultContractServiceBilling), ActionTrigger.Operation, $"{fieldOperationOid}:33fef6e2-6c57-4314-9f78-6b0e9f2b7814");
                            }
                            else if (deviationFromBillingTmp1 == "2")
                            {
                                string defaultContractServiceBilling = await LookupFieldValue("aae3fdc0-78eb-46ca-827a-0dfab20f88ff", "f783992b-c33a-47d6-b3e5-5df1ede9e270", contractIdTmp1);
                                editView.UpdateEditViewField("d0bd0bb5-6cb9-4b65-8ceb-247e7424436d", defaultContractServiceBilling, ServiceBo.GetContractServiceBilling(defaultContractServiceBilling), ActionTrigger.Operation, $"{fieldOperationOid}:33fef6e2-6c57-4314-9f78-6b0e9f2b7814");
                            }
                            else if (deviationFromBillingTmp1 == "3")
                            {
                                string defaultContractServiceBilling = await LookupFieldValue("aae3fdc0-78eb-46ca-827a-0dfab20f88ff", "67e87b02-cde0-4cb7-a647-fd6252f08ec4", contractIdTmp1);
                                editView.UpdateEditViewField("d0bd0bb5-6cb9-4b65-8ceb-247e7424436d", defaultContractServiceBilling, ServiceBo.GetContractServiceBilling(defaultContractServiceBilling), ActionTrigger.Operation, $"{fieldOperationOid}:33fef6e2-6c57-4314-9f78-6b0e9f2b7814");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelper.ThrowException(ex, "Systemfehler");
                    }
                }
            };
        }

        /// <summary>
        /// Defaults the billing condition in priority order: the contract's condition, otherwise
        /// the customer's, otherwise the client-wide setting. Deviations "4", "5" and "6" clear it
        /// instead. If the lookup yields an empty id, the field is left untouched.
        /// </summary>
        private Operation SetDefaultBillingCondition(IEditView editView, string fieldOperationOid)
        {
            // Listed under deviation, where it runs only while the billing condition is blank. It
            // is also listed under the customer, the ticket contract id and the contract id, where
            // no such restriction applies, so a change there can overwrite an existing condition.
            return new Operation
            {
                Oid = "0fa43e04-a92a-46ee-b6b6-88b4b16d5dc9",
                AsyncOperation = async () =>
                {
                    // This rule has no try/catch, so a non-string deviation makes this cast throw
                    // inside the async delegate.
                    string deviationFromBillingTmp1 = (string)editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc").Value;
                    if (deviationFromBillingTmp1 != "4" && deviationFromBillingTmp1 != "5" && deviationFromBillingTmp1 != "6")
                    {
                        // Exactly one array is added, because the three sources below form an if /
                        // else-if / else chain. The precedence therefore comes from that chain,
                        // not from the list.
                        List<string[]> valueResults = new List<string[]>();
                        // A non-empty contract id wins even when a customer is also set. For
                        // example, with both a contract and a customer filled in, the contract's
                        // condition is used.
                        if (editView.GetEditViewField("a3970e65-2d44-4091-97cd-2b4d32b5bda7").Value is string contractId && !string.IsNullOrEmpty(contractId))
                        {
                            // Requests the id and the path ending in the same suffix, so index 0
                            // holds the id and index 1 the display value used below.
                            string[] contractValue = await LookupFieldValue2("aae3fdc0-78eb-46ca-827a-0dfab20f88ff", new string[] { "c0a0c91e-58c7-4d72-815c-9111bc410579", "c0a0c91e-58c7-4d72-815c-9111bc410579.781881e8-3c1f-4d6e-972e-ba4562b8a33e" }, contractId);
                            valueResults.Add(contractValue);
                        }
                        else if (editView.GetEditViewField("e2c6a93a-21bf-4378-a7cb-cb54d28cb674").Value is string customerId && !string.IsNullOrEmpty(customerId))
                        {
                            // Uses the same two-column request shape as for the contract, applied
                            // to the customer id: the id comes back at index 0 and its display
                            // value at index 1.
                            string[] customerValue = await LookupFieldValue2("5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", new string[] { "394d43d8-4b51-4b98-b2b4-04227d30cc03", "394d43d8-4b51-4b98-b2b4-04227d30cc03.781881e8-3c1f-4d6e-972e-ba4562b8a33e" }, customerId);
                            valueResults.Add(customerValue);
                        }
                        else
                        {
                            // Used only when neither a contract id nor a customer id is present.
                            // Its array is read at indexes 0 and 1, like the lookups above.
                            string[] serviceBillingCondition = await GetServiceBillingConditionIdFromClient();
                            valueResults.Add(serviceBillingCondition);
                        }
                        string[] firstResult = FirstValue(valueResults);
                        // Only the id at index 0 decides. A set id with an empty display value is
                        // still written.
                        if (!string.IsNullOrEmpty(firstResult[0]))
                        {
                            // Writes the billing-condition field. Its case lists the time
                            // increment, minimum time, wage rates, journey defaults and the remote
                            // fixed-rate product, so all of those refresh from this condition.
                            editView.UpdateEditViewField("8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3", firstResult[0], firstResult[1], ActionTrigger.Operation, $"{fieldOperationOid}:0fa43e04-a92a-46ee-b6b6-88b4b16d5dc9");

                        }
                    }
                    else
                    {
                        // Deviations "4", "5" and "6" clear the condition every time this rule
                        // runs, including a condition that was set by hand.
                        editView.UpdateEditViewField("8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3", null, null, ActionTrigger.Operation, $"{fieldOperationOid}:0fa43e04-a92a-46ee-b6b6-88b4b16d5dc9");
                    }
                }
            };
        }

        /// <summary>
        /// Takes the bill-journey-back flag from the billing condition, unless the order type is
        /// "5" or no condition is set; those cases write false. A lookup value that bool.TryParse
        /// cannot read also gives false.
        /// </summary>
        private Operation SetDefaultBillJourneyBack(IEditView editView, string fieldOperationOid)
        {
            // Listed under deviation and the billing condition. The flag it writes has no case in
            // GetOperations.
            return new Operation
            {
                Oid = "d228d336-7771-46bd-95e9-1c17cfa483d",
                AsyncOperation = async () =>
                {
                    // The empty default sends a missing or non-string type into the non-"5" path.
                    string serviceOrderType = "";
                    if (editView.GetEditViewField("dbedb4a1-2a70-4169-9283-76d7a979a29e").Value is string serviceOrderTypeTmp)
                    {
                        serviceOrderType = serviceOrderTypeTmp;
                    }
                    if (serviceOrderType != "5")
                    {
                        if (editView.GetEditViewField("8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3").Value is string serviceBillingCondition && !string.IsNullOrEmpty(serviceBillingCondition))
                        {
                            // bool.TryParse ignores case and leading or trailing spaces, so
                            // "True", "true" and " true " all give true. Null or any other text
                            // leaves the out value false.
                            bool.TryParse(await LookupFieldValue("97bcf1c1-53bb-465a-b3db-25bb2317d728", "c1e9c122-d6d5-40fe-8efd-28c8cb138772", serviceBillingCondition), out bool billJourneyBack);
                            editView.UpdateEditViewField("29e1f09c-aec0-497b-8a6b-c2a8bc01aa0d", billJourneyBack, billJourneyBack, ActionTrigger.Operation, $"{fieldOperationOid}:d228d336-7771-46bd-95e9-1c17cfa483d");
                            // Returning here skips the false write below.
                            return;
                        }
                    }
                    // Order type "5" always reaches this write, so it gives false even when the
                    // billing condition's flag would say true.
                    editView.UpdateEditViewField("29e1f09c-aec0-497b-8a6b-c2a8bc01aa0d", false, false, ActionTrigger.Operation, $"{fieldOperationOid}:d228d336-7771-46bd-95e9-1c17cfa483d");
                }
            };
        }

        /// <summary>
        /// Maps time billing to employee-time valuation: "1" and "2" map to billable time, "3" to
        /// captured time. "4" uses the branch below. An empty or other value leaves the field
        /// unchanged.
        /// </summary>
        private Operation SetDefaultEmployeeTimeAcceptance(IEditView editView, string fieldOperationOid)
        {
            // Listed under deviation, remote kind and time billing. It writes the valuation field,
            // whose case lists CalcEmployeeTime, so a time-billing change can reach employee time
            // in two steps.
            return new Operation
            {
                Oid = "06335bd0-dd65-4448-8704-a6fac3913464",
                OperationAction = () =>
                {
                    // The empty default makes a missing or non-string time billing match none of
                    // the branches, so nothing is written.
                    string timeBilling = "";
                    if (editView.GetEditViewField("093bfbbf-d04f-4d76-8017-3a4bdb117c1a").Value is string timeBillingTmp)
                    {
                        timeBilling = timeBillingTmp;
                    }
                    if (timeBilling == "1")
                    {
                        editView.UpdateEditViewField("a0f0ae00-4a51-450d-b600-f4e5a45d0667", "1", "Abrechenbare Zeit", ActionTrigger.Operation, $"{fieldOperationOid}:06335bd0-dd65-4448-8704-a6fac3913464");
                    }
                    else if (timeBilling == "2")
                    {
                        // Writes the same pair as for "1": both map to billable time with value
                        // "1".
                        editView.UpdateEditViewField("a0f0ae00-4a51-450d-b600-f4e5a45d0667", "1", "Abrechenbare Zeit", ActionTrigger.Operation, $"{fieldOperationOid}:06335bd0-dd65-4448-8704-a6fac3913464");
                    }
                    else if (timeBilling == "3")
                    {
                        // "3" is the only direct mapping to captured time, written as value "2".
                        editView.UpdateEditViewField("a0f0ae00-4a51-450d-b600-f4e5a45d0667", "2", "Erfasste Zeit", ActionTrigger.Operation, $"{fieldOperationOid}:06335bd0-dd65-4448-8704-a6fac3913464");
                    }
                    else if (timeBilling == "4")
                    {
                        // A (string) cast with no try/catch, so a non-string deviation throws
                        // here.
                        string deviationFromBillingTmp1 = (string)editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc").Value;
                        string serviceBillingConditionId = editView.GetEditViewField("83560fc9-e30f-48aa-9a2b-0802a1b8c083").Value as string;
                        if (!string.IsNullOrEmpty(serviceBillingConditionId) && serviceBillingConditionId != "1" && deviationFromBillingTmp1 != "4" || (deviationFromBillingTmp1 != "5" || deviationFromBillingTmp1 != "6"))
                        {
                            editView.UpdateEditViewField("a0f0ae00-4a51-450d-b600-f4e5a45d0667", "2", "Erfasste Zeit", ActionTrigger.Operation, $"{fieldOperationOid}:06335bd0-dd65-4448-8704-a6fac3913464");
                        }
                        else
                        {
                            editView.UpdateEditViewField("a0f0ae00-4a51-450d-b600-f4e5a45d0667", "4", "Keiner", ActionTrigger.Operation, $"{fieldOperationOid}:06335bd0-dd65-4448-8704-a6fac3913464");
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Sets the hide-from-customer flag to true for deviation "5" or "6" and writes nothing
        /// otherwise, so this rule never resets the flag to false. It is listed under deviation,
        /// time billing, the remote fixed-rate product and journey type, and reapplies true
        /// whenever one of them changes while the deviation stays "5" or "6".
        /// </summary>
        private Operation SetDefaultHideFromCustomer(IEditView editView, string fieldOperationOid)
        {
            return new Operation
            {
                Oid = "be470edd-ba1a-47f8-9bd4-bb6f1e4517b8",
                OperationAction = () =>
                {
                    // The (string) cast allows a null deviation, which then matches neither value.
                    // A non-string deviation throws.
                    string deviationFromBillingTmp1 = (string)editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc").Value;
                    if (deviationFromBillingTmp1 == "5" || deviationFromBillingTmp1 == "6")
                    {
                        editView.UpdateEditViewField("692c4290-d581-4c2e-9476-4bcfab005881", true, true, ActionTrigger.Operation, $"{fieldOperationOid}:be470edd-ba1a-47f8-9bd4-bb6f1e4517b8");
                    }
                }
            };
        }

        /// <summary>
        /// Sets journey billing from the billing condition's lookup value, or "1" when no condition
        /// exists. This applies when the deviation is "2" with no remote kind, or when the remote
        /// kind is "1". Every other case sets "5".
        /// </summary>
        private Operation SetDefaultJourneyBilling(IEditView editView, string fieldOperationOid)
        {
            // Listed under deviation, the billing condition and remote kind. It writes the
            // journey-type field, which SetDefaultBillJourneyBack, SetRequiresBilling and the
            // journey wage rate, route article and fixed-rate rules read. Its entry under the
            // billing-condition field is the one named in the journey-type default exceptions.
            return new Operation
            {
                Oid = "1d47f290-ea51-43a6-a76c-811faeb7718c",
                AsyncOperation = async () =>
                {
                    // The (string) cast on deviation is evaluated first, so a non-string deviation
                    // throws before the remote-kind tests run.
                    if ((string)editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc").Value == "2" && editView.GetEditViewField("83560fc9-e30f-48aa-9a2b-0802a1b8c083").Value == null || editView.GetEditViewField("83560fc9-e30f-48aa-9a2b-0802a1b8c083").Value as string == "1")
                    {
                        if (editView.GetEditViewField("8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3").Value is string serviceBillingCondition && !string.IsNullOrEmpty(serviceBillingCondition))
                        {
                            // The looked-up string is written as both value and display text, with
                            // no check against the known type codes.
                            string isDrivenAdmission = await LookupFieldValue("97bcf1c1-53bb-465a-b3db-25bb2317d728", "41fee7d5-8d9a-4e9a-932f-3b39a31e805a", serviceBillingCondition);
                            editView.UpdateEditViewField("dbedb4a1-2a70-4169-9283-76d7a979a29e", isDrivenAdmission, isDrivenAdmission, ActionTrigger.Operation, $"{fieldOperationOid}:1d47f290-ea51-43a6-a76c-811faeb7718c");
                        }
                        else
                        {
                            // Without a billing condition, the fallback is "1" with the text
                            // "Fahrt".
                            editView.UpdateEditViewField("dbedb4a1-2a70-4169-9283-76d7a979a29e", "1", "Fahrt", ActionTrigger.Operation, $"{fieldOperationOid}:1d47f290-ea51-43a6-a76c-811faeb7718c");
                        }
                    }
                    else
                    {
                        // "5" is the type that SetDefaultBillJourneyBack turns into false. It is
                        // also the type that SetRequiresBilling combines with time billing "4" and
                        // a blank remote product to mark billing as not required.
                        editView.UpdateEditViewField("dbedb4a1-2a70-4169-9283-76d7a979a29e", "5", "Ohne Abrechnung", ActionTrigger.Operation, $"{fieldOperationOid}:1d47f290-ea51-43a6-a76c-811faeb7718c");
                    }
                }
            };
        }

        /// <summary>
        /// The journey fixed-rate product applies only to journey type "4" with a billing
        /// condition; every other case clears it.
        /// </summary>
        private Operation SetDefaultJourneyFixedRateProduct(IEditView editView, string fieldOperationOid)
        {
            // Listed under the billing condition and, as
            // SetDefaultJourneyFixedRateProductIfNotSpecified, under journey type. There a
            // restriction lets it run only while the product field is blank.
            return new Operation
            {
                Oid = "bc03178a-e83f-4f64-8d7f-6980579c7bcf",
                AsyncOperation = async () =>
                {
                    // Matches only the exact text "4". Null or a non-string type falls to the
                    // clearing else.
                    if (editView.GetEditViewField("dbedb4a1-2a70-4169-9283-76d7a979a29e").Value is string serviceOrderType && serviceOrderType == "4")
                    {
                        if (editView.GetEditViewField("8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3").Value is string serviceBillingCondition && !string.IsNullOrEmpty(serviceBillingCondition))
                        {
                            // The lookup result is written unchanged as both value and display
                            // text.
                            string journeyfixedRateProduct = await LookupFieldValue("97bcf1c1-53bb-465a-b3db-25bb2317d728", "122b124a-8b10-453d-9a28-f2c1b1279597", serviceBillingCondition);
                            editView.UpdateEditViewField("58d6f1d0-6107-4774-abc8-a40e4a5ee31b", journeyfixedRateProduct, journeyfixedRateProduct, ActionTrigger.Operation, $"{fieldOperationOid}:bc03178a-e83f-4f64-8d7f-6980579c7bcf");
                        }
                        else
                        {
                            editView.UpdateEditViewField("58d6f1d0-6107-4774-abc8-a40e4a5ee31b", null, null, ActionTrigger.Operation, $"{fieldOperationOid}:bc03178a-e83f-4f64-8d7f-6980579c7bcf");
                        }
                    }
                    else
                    {
                        editView.UpdateEditViewField("58d6f1d0-6107-4774-abc8-a40e4a5ee31b", null, null, ActionTrigger.Operation, $"{fieldOperationOid}:bc03178a-e83f-4f64-8d7f-6980579c7bcf");
                    }
                }
            };
        }

        /// <summary>
        /// The route article applies only to journey types "1" and "3"; otherwise it is cleared to
        /// null.
        /// </summary>
        private Operation SetDefaultJourneyRouteArticle(IEditView editView, string fieldOperationOid)
        {
            // Listed under the billing condition and, restricted to a blank route article, under
            // journey type.
            return new Operation
            {
                Oid = "00a01985-b8db-475b-ba53-9fc3da7a2944",
                AsyncOperation = async () =>
                {
                    // Both inputs are read first with empty-string defaults, so a missing or
                    // non-string value simply fails the tests below.
                    string serviceOrderType = "";
                    if (editView.GetEditViewField("dbedb4a1-2a70-4169-9283-76d7a979a29e").Value is string serviceOrderTypeTmp)
                    {
                        serviceOrderType = serviceOrderTypeTmp;
                    }
                    string serviceBillingCondition = "";
                    if (editView.GetEditViewField("8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3").Value is string serviceBillingConditionTmp)
                    {
                        serviceBillingCondition = serviceBillingConditionTmp;
                    }
                    // Type "3" is in this set and also in SetDefaultJourneyWageRate's set, so it
                    // gets both a route article and a journey wage rate. Type "1" gets only the
                    // article.
                    if (serviceOrderType == "1" || serviceOrderType == "3")
                    {
                        if (!string.IsNullOrEmpty(serviceBillingCondition))
                        {
                            // The looked-up string is written unchanged, whatever its content.
                            string routeArticle = await LookupFieldValue("97bcf1c1-53bb-465a-b3db-25bb2317d728", "70523ed8-a80c-41fd-9ab1-762a0219ebd4", serviceBillingCondition);
                            editView.UpdateEditViewField("7a32863a-0270-45fa-b432-34c0a2f27e81", routeArticle, routeArticle, ActionTrigger.Operation, $"{fieldOperationOid}:00a01985-b8db-475b-ba53-9fc3da7a2944");
                        }
                        else
                        {
                            editView.UpdateEditViewField("7a32863a-0270-45fa-b432-34c0a2f27e81", null, null, ActionTrigger.Operation, $"{fieldOperationOid}:00a01985-b8db-475b-ba53-9fc3da7a2944");
                        }
                    }
                    else
                    {
                        editView.UpdateEditViewField("7a32863a-0270-45fa-b432-34c0a2f27e81", null, null, ActionTrigger.Operation, $"{fieldOperationOid}:00a01985-b8db-475b-ba53-9fc3da7a2944");
                    }
                }
            };
        }

        /// <summary>
        /// The journey wage rate applies only to journey types "2" and "3"; otherwise it is cleared
        /// to null.
        /// </summary>
        private Operation SetDefaultJourneyWageRate(IEditView editView, string fieldOperationOid)
        {
            // Same structure as SetDefaultJourneyRouteArticle, but with types "2" and "3", a
            // different lookup column and a different target field. It is registered the same way:
            // under the billing condition, and under journey type only while the wage rate is
            // blank.
            return new Operation
            {
                Oid = "48d40594-4847-4bfc-a495-447a02e7a93e",
                AsyncOperation = async () =>
                {
                    string serviceOrderType = "";
                    if (editView.GetEditViewField("dbedb4a1-2a70-4169-9283-76d7a979a29e").Value is string serviceOrderTypeTmp)
                    {
                        serviceOrderType = serviceOrderTypeTmp;
                    }
                    string serviceBillingCondition = "";
                    if (editView.GetEditViewField("8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3").Value is string serviceBillingConditionTmp)
                    {
                        serviceBillingCondition = serviceBillingConditionTmp;
                    }
                    // For example, type "2" with a condition gets the rate, type "1" clears it,
                    // and type "3" with no condition also clears it.
                    if (serviceOrderType == "2" || serviceOrderType == "3")
                    {
                        if (!string.IsNullOrEmpty(serviceBillingCondition))
                        {
                            // The rate stays the string returned by the lookup; no number parsing
                            // happens here.
                            string wageRate = await LookupFieldValue("97bcf1c1-53bb-465a-b3db-25bb2317d728", "83d0fe76-d51d-472c-ad90-c7ddabde3068", serviceBillingCondition);
                            editView.UpdateEditViewField("a1b6ef71-f00e-4824-9b5e-20d7af27355b", wageRate, wageRate, ActionTrigger.Operation, $"{fieldOperationOid}:48d40594-4847-4bfc-a495-447a02e7a93e");
                        }
                        else
                        {
                            editView.UpdateEditViewField("a1b6ef71-f00e-4824-9b5e-20d7af27355b", null, null, ActionTrigger.Operation, $"{fieldOperationOid}:48d40594-4847-4bfc-a495-447a02e7a93e");
                        }
                    }
                    else
                    {
                        editView.UpdateEditViewField("a1b6ef71-f00e-4824-9b5e-20d7af27355b", null, null, ActionTrigger.Operation, $"{fieldOperationOid}:48d40594-4847-4bfc-a495-447a02e7a93e");
                    }
                }
            };
        }

        /// <summary>
        /// Sets the remote fixed-rate product under the same kind of condition as journey billing,
        /// but with deviation "3". When that condition holds but no billing condition is set, the
        /// field is left unchanged rather than cleared.
        /// </summary>
        private Operation SetDefaultRemoteAccessBaseFixedRateProduct(IEditView editView, string fieldOperationOid)
        {
            // Listed under deviation, the billing condition and remote kind. Its target field has
            // its own case, listing SetDefaultHideFromCustomer and SetRequiresBilling, so those
            // reread it after a write.
            return new Operation
            {
                Oid = "6f9567ff-75d8-447e-9c23-7c3007b83b7b",
                AsyncOperation = async () =>
                {
                    // The (string) cast runs first, so a non-string deviation throws before the
                    // remote-kind tests. This test differs from SetDefaultJourneyBilling's only in
                    // comparing with "3" instead of "2".
                    if ((string)editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc").Value == "3" && editView.GetEditViewField("83560fc9-e30f-48aa-9a2b-0802a1b8c083").Value == null || editView.GetEditViewField("83560fc9-e30f-48aa-9a2b-0802a1b8c083").Value as string == "1")
                    {
                        if (editView.GetEditViewField("8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3").Value is string serviceBillingCondition && !string.IsNullOrEmpty(serviceBillingCondition))
                        {
                            // The lookup result is written unchanged as both value and display
                            // text.
                            string remoteAccessBaseFixedRateProduct = await LookupFieldValue("97bcf1c1-53bb-465a-b3db-25bb2317d728", "5e4eec87-1d8c-46f5-8caf-3ac8def86b25", serviceBillingCondition);
                            editView.UpdateEditViewField("6ecb2950-a4fe-4b70-80e5-d30cb7c6c49d", remoteAccessBaseFixedRateProduct, remoteAccessBaseFixedRateProduct, ActionTrigger.Operation, $"{fieldOperationOid}:6f9567ff-75d8-447e-9c23-7c3007b83b7b");
                        }
                    }
                    else
                    {
                        editView.UpdateEditViewField("6ecb2950-a4fe-4b70-80e5-d30cb7c6c49d", null, null, ActionTrigger.Operation, $"{fieldOperationOid}:6f9567ff-75d8-447e-9c23-7c3007b83b7b");
                    }
                }
            };
        }

        /// <summary>
        /// Sets travel in payroll from a time increment. Without the flag, the billing condition's
        /// value is used, falling back to the service-order setting; an empty result writes zero.
        /// With the flag, the lookup column depends on deviation "1" to "3", each with its own
        /// fallback field, and then one shared last-resort fallback.
        /// </summary>
        private Operation SetDefaultServiceTimeIncrement(IEditView editView, string fieldOperationOid)
        {
            // Listed under deviation and twice under the billing condition. It writes travel in
            // payroll, whose case lists CalcCapturedTime, so the value chosen here reaches
            // captured time through ClockTimeSpan.
            return new Operation
            {
                Oid = "ed402d7c-e654-4d3a-bedf-2ec8552e0ddc",
                AsyncOperation = async () =>
                {
                    // Value.ToString() needs a non-null value, or this throws. A value that does
                    // not parse counts as false.
                    if (!bool.TryParse( editView.GetEditViewField("__cvApp6CA3C57D-59AA-4AB3-BF19-E0B6A6C8FD30").Value.ToString(), out bool isOnlineService)) isOnlineService = false;
                    // The flag alone chooses between the two paths. The unflagged path ignores the
                    // deviation entirely.
                    if (!isOnlineService)
                    { 
                    // Candidates are added in priority order, and FirstValue reads them in that
                    // order.
                    List<string> valueResults = new List<string>();
                    // as string gives null for a non-string value, so the test below treats
                    // missing, non-string and empty values the same way.
                    string serviceBillingCondition = editView.GetEditViewField("8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3").Value as string;
                    if (serviceBillingCondition != null && !string.IsNullOrEmpty(serviceBillingCondition))
                    {
                        // Uses the same lookup column as the deviation "1" case of the flagged
                        // path below.
                        string employeeBillings = await LookupFieldValue("97bcf1c1-53bb-465a-b3db-25bb2317d728", "159de155-106c-4d65-9155-129e1ecd3d16", serviceBillingCondition);
                        if (employeeBillings != null && !string.IsNullOrEmpty(employeeBillings))
                            valueResults.Add(employeeBillings);
                    }
                    // Added unconditionally and last, so the list always holds at least this
                    // candidate.
                    string result_serviceorderSettings = await GetServiceTimeIncrement();
                    valueResults.Add(result_serviceorderSettings);
                    // FirstValue picks from the list in order, so the billing condition's
                    // increment, when added, takes priority over the service-order setting.
                    string defaultServiceTimeIncrement = FirstValue(valueResults);

                    if (string.IsNullOrEmpty(defaultServiceTimeIncrement))
                    {

                        editView.UpdateEditViewField("bb11964e-17a0-4306-9638-7ee6bb35a916", new TimeSpan(), new TimeSpan(), ActionTrigger.Operation, $"{fieldOperationOid}:ed402d7c-e654-4d3a-bedf-2ec8552e0ddc");
                    }
                    else {
                        // A string that does not parse leaves TryParse's out value at zero, so
                        // zero is written.
                        TimeSpan.TryParse(defaultServiceTimeIncrement, out TimeSpan timeSpanDefaultServiceTimeIncrement);
                        editView.UpdateEditViewField("bb11964e-17a0-4306-9638-7ee6bb35a916", timeSpanDefaultServiceTimeIncrement, timeSpanDefaultServiceTimeIncrement, ActionTrigger.Operation, $"{fieldOperationOid}:ed402d7c-e654-4d3a-bedf-2ec8552e0ddc");
                    }

                }
                    else
                    {
                        // Uses ?. on both the field and its value. A missing field or a null value
                        // gives a null deviation, which lands in the default case.
                        string deviationFromBillingTmp1 = editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc")?.Value?.ToString();
                        // ToString() accepts any non-null value here, unlike the as string in the
                        // other path. The field itself must exist, because GetEditViewField is
                        // dereferenced without ?.
                        string serviceBillingCondition = editView.GetEditViewField("8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3").Value?.ToString();
                        // The empty start is how each case and the final fallback tell that
                        // nothing has been found yet.
                        string defaultServiceTimeIncrement = string.Empty;
                        switch (deviationFromBillingTmp1)
                        {
                            // Cases "1" to "3" share one pattern. Each looks up the condition in a
                            // case-specific column, and if that result is empty, reads a
                            // case-specific __cvApp field instead.
                            case "1":
                                if (!string.IsNullOrEmpty(serviceBillingCondition))
                                {
                                    defaultServiceTimeIncrement = await LookupFieldValue("97bcf1c1-53bb-465a-b3db-25bb2317d728", "159de155-106c-4d65-9155-129e1ecd3d16", serviceBillingCondition);
                                }
                                if (string.IsNullOrEmpty(defaultServiceTimeIncrement))
                                    defaultServiceTimeIncrement = editView.GetEditViewField("__cvApp5F8B6416-4AB3-4978-9395-5D0BDBBAE6A1").Value.ToString();
                                break;
                            case "2":
                                if (!string.IsNullOrEmpty(serviceBillingCondition))
                                {
                                    defaultServiceTimeIncrement = await LookupFieldValue("97bcf1c1-53bb-465a-b3db-25bb2317d728", "d974d924-ff4b-4a3a-81a7-944363b3e9ac", serviceBillingCondition);
                                }
                                if (string.IsNullOrEmpty(defaultServiceTimeIncrement))
                                    defaultServiceTimeIncrement = editView.GetEditViewField("__cvAppCD0F9023-72B1-4021-A76C-537DE4E44945").Value.ToString();
                                break;
                            case "3":
                                if (!string.IsNullOrEmpty(serviceBillingCondition))
                                {
                                    defaultServiceTimeIncrement = await LookupFieldValue("97bcf1c1-53bb-465a-b3db-25bb2317d728", "6d13a032-8c7f-4488-8af6-215e654f2b55", serviceBillingCondition);
                                }
                                if (string.IsNullOrEmpty(defaultServiceTimeIncrement))
                                    defaultServiceTimeIncrement = editView.GetEditViewField("__cvApp59FF81AA-00E0-47F4-B69D-A12725D987E3").Value.ToString();
                                break;
                            // Any other deviation, including null, goes straight to the shared
                            // fallback below.
                            default:
                                break;
                        }

                        // Runs after the switch, so it also covers a case whose own fallback field
                        // held an empty string.
                        if (string.IsNullOrEmpty(defaultServiceTimeIncrement))
                            defaultServiceTimeIncrement = editView.GetEditViewField("__cvApp96D3819F-102B-44CE-A8EC-C45ADCF739CB").Value.ToString();

                        // This branch converts with GetTimeSpanFromWsString, while the branch
                        // above uses TimeSpan.TryParse.
                        var tmpTimeSpan = GetTimeSpanFromWsString(defaultServiceTimeIncrement);
                        editView.UpdateEditViewField("bb11964e-17a0-4306-9638-7ee6bb35a916", tmpTimeSpan, tmpTimeSpan, ActionTrigger.Operation, $"{fieldOperationOid}:ed402d7c-e654-4d3a-bedf-2ec8552e0ddc");
                    }
                }
            };
        }

        /// <summary>
        /// Looks up the service wage rate for the billing condition at the begin date; this applies
        /// only when time billing is "1" or "2". Otherwise, or with no condition, the rate is
        /// cleared.
        /// </summary>
        private Operation SetDefaultServiceWageRate(IEditView editView, string fieldOperationOid)
        {
            // Listed under begin, the billing condition and time billing, so the rate is
            // determined again whenever the begin date moves.
            return new Operation
            {
                Oid = "c42480ad-6dff-428a-a36f-e3d99d55955d",
                AsyncOperation = async () =>
                {
                    // The empty default sends a missing or non-string time billing to the clearing
                    // else.
                    string serviceBillingSelection = "";
                    if (editView.GetEditViewField("093bfbbf-d04f-4d76-8017-3a4bdb117c1a").Value is string serviceBillingSelectionTmp)
                    {
                        serviceBillingSelection = serviceBillingSelectionTmp;
                    }
                    if (serviceBillingSelection == "1" || serviceBillingSelection == "2")
                    {
                        if (editView.GetEditViewField("8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3").Value is string serviceBillingConditionId && !string.IsNullOrEmpty(serviceBillingConditionId))
                        {
                            // Unboxes begin as DateTime; a null or non-date begin throws here.
                            string actionTime = await DetermineServiceBillingConditionWageRateByTime((string)editView.GetEditViewField("8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3").Value, (DateTime)editView.GetEditViewField("83e8c9fb-74aa-45af-8659-5cb63937fe37").Value);
                            // The awaited string from
                            // DetermineServiceBillingConditionWageRateByTime is written unchanged
                            // as both value and display text.
                            editView.UpdateEditViewField("e843863d-ea5f-48b3-9853-dd639209f936", actionTime, actionTime, ActionTrigger.Operation, $"{fieldOperationOid}:c42480ad-6dff-428a-a36f-e3d99d55955d");
                        }
                        else
                        {
                            editView.UpdateEditViewField("e843863d-ea5f-48b3-9853-dd639209f936", null, null, ActionTrigger.Operation, $"{fieldOperationOid}:c42480ad-6dff-428a-a36f-e3d99d55955d");
                        }
                    }
                    else
                    {
                        editView.UpdateEditViewField("e843863d-ea5f-48b3-9853-dd639209f936", null, null, ActionTrigger.Operation, $"{fieldOperationOid}:c42480ad-6dff-428a-a36f-e3d99d55955d");
                    }
                }
            };
        }

        /// <summary>
        /// Time billing becomes "4" for deviations "4" to "6", or for any remote kind other than
        /// "1". Otherwise it becomes "1". A null remote kind fails the string pattern and so counts
        /// as allowed.
        /// </summary>
        private Operation SetDefaultTimeBilling(IEditView editView, string fieldOperationOid)
        {
            // Listed under deviation and remote kind. It writes time billing, whose case lists
            // hide-from-customer, service wage rate, employee-time acceptance, SetRequiresBilling
            // and CalcBillableTime.
            return new Operation
            {
                Oid = "ed277bc1-151e-4041-94d2-0b1f22c8149d",
                OperationAction = () =>
                {
                    // A (string) cast with no try/catch, so a non-string deviation throws here.
                    string deviationFromBillingTmp1 = (string)editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc").Value;
                    // For example, deviation "1" with remote kind "2" gives "4", and deviation "1"
                    // with remote kind "1" gives "1". Deviation "5" gives "4" whatever the remote
                    // kind.
                    if (deviationFromBillingTmp1 == "4" || deviationFromBillingTmp1 == "5" || deviationFromBillingTmp1 == "6" || (editView.GetEditViewField("83560fc9-e30f-48aa-9a2b-0802a1b8c083").Value is string serviceBillingCondition && serviceBillingCondition != "1"))
                    {
                        editView.UpdateEditViewField("093bfbbf-d04f-4d76-8017-3a4bdb117c1a", "4", "Ohne Abrechnung", ActionTrigger.Operation, $"{fieldOperationOid}:ed277bc1-151e-4041-94d2-0b1f22c8149d");
                    }
                    else
                    {
                        editView.UpdateEditViewField("093bfbbf-d04f-4d76-8017-3a4bdb117c1a", "1", "Erfasste Zeit", ActionTrigger.Operation, $"{fieldOperationOid}:ed277bc1-151e-4041-94d2-0b1f22c8149d");
                    }
                }
            };
        }

        /// <summary>
        /// Copies the outbound route distance to the return route when it is set; a blank value
        /// leaves the return route as it is.
        /// </summary>
        private Operation SetJourneyBackRouteFromThereRoute(IEditView editView, string fieldOperationOid)
        {
            // Listed only under deviation, with a restriction that lets it run while the deviation
            // is "2". The return-route field it writes has no case in GetOperations.
            return new Operation
            {
                Oid = "b0991c3e-f235-4982-bb19-74315da0d51c",
                OperationAction = () =>
                {
                    // The field is read twice. The IsBlank test comes before the cast, so only
                    // values that IsBlank does not reject reach the cast.
                    if (!IsBlank(editView.GetEditViewField("5618224b-7211-40e8-b035-a92d33f43a12").Value))
                    {
                        // Unboxing cast: the value must be a boxed int.
                        // SetJourneyThereRouteFromLocation always writes an int.
                        int thereRoute = (int)editView.GetEditViewField("5618224b-7211-40e8-b035-a92d33f43a12").Value;
                        editView.UpdateEditViewField("9cd443a1-f0b2-4e5f-9879-2c49a9dd2e70", thereRoute, thereRoute, ActionTrigger.Operation, $"{fieldOperationOid}:b0991c3e-f235-4982-bb19-74315da0d51c");
                    }
                }
            };
        }

        /// <summary>
        /// Copies journey-there time into journey-back time whenever it holds a TimeSpan, MinValue
        /// included, and leaves journey back untouched otherwise. It is listed only under
        /// deviation, with a restriction that lets it run while the deviation is "2".
        /// </summary>
        private Operation SetJourneyBackTimeFromThereTime(IEditView editView, string fieldOperationOid)
        {
            return new Operation
            {
                Oid = "2481dd53-4890-4a06-9090-82584679f2a5",
                OperationAction = () =>
                {
                    if (editView.GetEditViewField("cf5e0bf6-09f5-45b1-bd81-89d5003608bd").Value is TimeSpan thereRoute)
                    {
                        // Writes journey-back time, whose case lists CalcEndWithJourney and
                        // CalcJourneyTime, so arrival end and the total journey time follow.
                        editView.UpdateEditViewField("8878bffb-6107-4a12-9be9-42ebc57f1391", thereRoute, thereRoute, ActionTrigger.Operation, $"{fieldOperationOid}:2481dd53-4890-4a06-9090-82584679f2a5");
                    }
                }
            };
        }

        /// <summary>
        /// Reads the location's route value and stores it rounded to an int. A missing location or
        /// empty value writes 0.
        /// </summary>
        private Operation SetJourneyThereRouteFromLocation(IEditView editView, string fieldOperationOid)
        {
            // Listed only under deviation, restricted to deviation "2". The location field it
            // reads has no case in GetOperations, so changing the location alone does not run this
            // rule.
            return new Operation
            {
                Oid = "1101b01b-59f3-4a8b-b10c-ab987c7622f2",
                AsyncOperation = async () =>
                {
                    if (editView.GetEditViewField("effa0e04-cf5d-44ff-8e5d-0b655d1974b7").Value is string fieldLocationId && !string.IsNullOrEmpty(fieldLocationId))
                    {
                        string routeThere = await LookupFieldValue("632e4bf0-7781-4d92-a9d2-fbb3c8715d0f", "9acf187c-414b-4217-a838-0eba2d0cb853", fieldLocationId);
                        if (routeThere != null && !string.IsNullOrEmpty(routeThere))
                        {
                            // The comma is replaced by a dot and the text is parsed with the
                            // invariant culture, then rounded by Convert.ToInt32, which rounds
                            // halves to even. So "12,6" gives 13, "12,5" gives 12 and "13,5" gives
                            // 14. Text that is not a number throws FormatException out of the
                            // delegate.
                            int routeThereIntValue =  Convert.ToInt32( Convert.ToDouble(routeThere.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture));
                            
                            editView.UpdateEditViewField("5618224b-7211-40e8-b035-a92d33f43a12", routeThereIntValue, routeThereIntValue, ActionTrigger.Operation, $"{fieldOperationOid}:1101b01b-59f3-4a8b-b10c-ab987c7622f2");
                            return;
                        }
                    }
                    // (int)0 keeps the boxed type int, which is the type
                    // SetJourneyBackRouteFromThereRoute unboxes.
                    editView.UpdateEditViewField("5618224b-7211-40e8-b035-a92d33f43a12", (int)0, (int)0, ActionTrigger.Operation, $"{fieldOperationOid}:1101b01b-59f3-4a8b-b10c-ab987c7622f2");
                }
            };
        }

        /// <summary>
        /// Reads the location's travel time. An unparsable string becomes zero through TryParse,
        /// and a missing location or value also writes zero.
        /// </summary>
        private Operation SetJourneyThereTimeFromLocation(IEditView editView, string fieldOperationOid)
        {
            // Listed only under deviation, restricted to deviation "2". It writes journey-there
            // time, whose case lists CalcBeginWithJourney and CalcJourneyTime.
            return new Operation
            {
                Oid = "07487690-3e56-4e15-b3d3-cbc3d0cfd2c6",
                AsyncOperation = async () =>
                {
                    if (editView.GetEditViewField("effa0e04-cf5d-44ff-8e5d-0b655d1974b7").Value is string fieldLocationId && !string.IsNullOrEmpty(fieldLocationId))
                    {
                        string travelTimeThere = await LookupFieldValue("632e4bf0-7781-4d92-a9d2-fbb3c8715d0f", "8895f774-3c5d-48ef-a7e2-6c3ae3313dad", fieldLocationId);
                        if (travelTimeThere != null && !string.IsNullOrEmpty(travelTimeThere))
                        {
                            // TimeSpan.TryParse reads the current culture's forms, such as "0:45"
                            // or "01:30:00". A bare "45" parses as 45 days, not 45 minutes.
                            TimeSpan.TryParse(travelTimeThere, out TimeSpan travelTimeThereTimeSpan);
                            editView.UpdateEditViewField("cf5e0bf6-09f5-45b1-bd81-89d5003608bd", travelTimeThereTimeSpan, travelTimeThereTimeSpan, ActionTrigger.Operation, $"{fieldOperationOid}:07487690-3e56-4e15-b3d3-cbc3d0cfd2c6");
                            return;
                        }
                    }
                    editView.UpdateEditViewField("cf5e0bf6-09f5-45b1-bd81-89d5003608bd", new TimeSpan(), new TimeSpan(), ActionTrigger.Operation, $"{fieldOperationOid}:07487690-3e56-4e15-b3d3-cbc3d0cfd2c6");
                }
            };
        }

        /// <summary>
        /// Billing is required unless all three hold: time billing is "4", journey type is "5", and
        /// no remote fixed-rate product is set. Missing values count as "" and so make billing
        /// required.
        /// </summary>
        private Operation SetRequiresBilling(IEditView editView, string fieldOperationOid)
        {
            // Listed under time billing, the remote fixed-rate product and journey type, which are
            // the three fields it reads. Its target field has no case in GetOperations.
            return new Operation
            {
                Oid = "3809832c-3938-4ea4-b143-ea3fc03e56ff",
                OperationAction = () =>
                {
                    string timeBilling = "";
                    // The empty-string defaults make a missing, non-string or empty value count as
                    // not "4" or not "5", which marks billing as required.
                    if (editView.GetEditViewField("093bfbbf-d04f-4d76-8017-3a4bdb117c1a").Value is string timeBillingTmp && !string.IsNullOrEmpty(timeBillingTmp))
                    {
                        timeBilling = timeBillingTmp;
                    }
                    string serviceOrderType = "";
                    if (editView.GetEditViewField("dbedb4a1-2a70-4169-9283-76d7a979a29e").Value is string serviceOrderTypeTmp && !string.IsNullOrEmpty(serviceOrderTypeTmp))
                    {
                        serviceOrderType = serviceOrderTypeTmp;
                    }

                    // For example, time billing "4", type "5" and a blank product give false.
                    // Changing the type to "1", or setting a product, gives true.
                    if (timeBilling != "4" || serviceOrderType != "5" || !IsBlank(editView.GetEditViewField("6ecb2950-a4fe-4b70-80e5-d30cb7c6c49d").Value))
                    {
                        editView.UpdateEditViewField("a0a67288-c0bd-4d05-aaa5-6fad51735671", true, true, ActionTrigger.Operation, $"{fieldOperationOid}:3809832c-3938-4ea4-b143-ea3fc03e56ff");
                    }
                    else
                    {
                        editView.UpdateEditViewField("a0a67288-c0bd-4d05-aaa5-6fad51735671", false, false, ActionTrigger.Operation, $"{fieldOperationOid}:3809832c-3938-4ea4-b143-ea3fc03e56ff");
                    }
                }
            };
        }

        /// <summary>
        /// Resolves the contract id from the source the assignment names: "1" manual, "2" customer,
        /// "3" hardware, "4" software, "5" ticket. Deviations "4" to "6" skip this entirely, and an
        /// empty source leaves the contract unchanged.
        /// </summary>
        private Operation SetResultingContract(IEditView editView, string fieldOperationOid)
        {
            // Listed under the assignment field and under each contract source field. Changing
            // either the source or the chosen source's value therefore picks the contract again.
            return new Operation
            {
                Oid = "41423aa7-6766-4144-be27-1145c14e552a",
                AsyncOperation = async () =>
                {
                    // A missing field, a null value or a non-string deviation skips the early
                    // return and lets the source switch run.
                    if (editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc")?.Value is string deviationFromBilling)
                    {
                        if (deviationFromBilling == "4" || deviationFromBilling == "5" || deviationFromBilling == "6")
                        {
                            return;
                        }
                    }
                    // The empty default makes a missing or non-string assignment land in the
                    // default case, which leaves the contract id as it is.
                    string contractAssignment = "";
                    if (editView.GetEditViewField("e80c70ef-2715-4635-8319-d4638bb6e32f").Value is string contractAssignmentTmp)
                    {
                        contractAssignment = contractAssignmentTmp;
                    }
                    switch (contractAssignment)
                    {
                        case "1":
                            if (editView.GetEditViewField("a3970e65-2d44-4091-97cd-2b4d32b5bda7").Value is string contractId && !string.IsNullOrEmpty(contractId))
                            {
                                // Every case calls LookupFieldValue with the same first two
                                // arguments; only the id passed in differs.
                                string contractGuid = await LookupFieldValue("aae3fdc0-78eb-46ca-827a-0dfab20f88ff", "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39", contractId);
                                // The manual case rewrites the same id with a looked-up display
                                // value, which triggers the contract-id operations again.
                                editView.UpdateEditViewField("a3970e65-2d44-4091-97cd-2b4d32b5bda7", contractId, contractGuid, ActionTrigger.Operation, $"{fieldOperationOid}:41423aa7-6766-4144-be27-1145c14e552a");
                            }
                            break;
                        case "2":
                            if (editView.GetEditViewField("f1fb4946-d18d-41b5-a8b8-d359da5f7ce9").Value is string contractIdFromCustomer && !string.IsNullOrEmpty(contractIdFromCustomer))
                            {
                                string contractGuid = await LookupFieldValue("aae3fdc0-78eb-46ca-827a-0dfab20f88ff", "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39", contractIdFromCustomer);
                                // Writes the contract-id field. Its case lists
                                // SetDefaultBillingCondition and SetContractServiceBilling, plus
                                // SetContractAssignmentToManual for user input only.
                                editView.UpdateEditViewField("a3970e65-2d44-4091-97cd-2b4d32b5bda7", contractIdFromCustomer, contractGuid, ActionTrigger.Operation, $"{fieldOperationOid}:41423aa7-6766-4144-be27-1145c14e552a");
                            }
                            break;
                        case "3":
                            if (editView.GetEditViewField("193ee854-a7b5-45df-864d-c4b8846d8400").Value is string contractIdFromHardware && !string.IsNullOrEmpty(contractIdFromHardware))
                            {
                                string contractGuid = await LookupFieldValue("aae3fdc0-78eb-46ca-827a-0dfab20f88ff", "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39", contractIdFromHardware);
                                editView.UpdateEditViewField("a3970e65-2d44-4091-97cd-2b4d32b5bda7", contractIdFromHardware, contractGuid, ActionTrigger.Operation, $"{fieldOperationOid}:41423aa7-6766-4144-be27-1145c14e552a");
                            }
                            break;
                        case "4":
                            if (editView.GetEditViewField("cdcb1379-3dbd-457a-b144-20d9572fab7c").Value is string contractIdFromSoftware && !string.IsNullOrEmpty(contractIdFromSoftware))
                            {
                                string contractGuid = await LookupFieldValue("aae3fdc0-78eb-46ca-827a-0dfab20f88ff", "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39", contractIdFromSoftware);
                                editView.UpdateEditViewField("a3970e65-2d44-4091-97cd-2b4d32b5bda7", contractIdFromSoftware, contractGuid, ActionTrigger.Operation, $"{fieldOperationOid}:41423aa7-6766-4144-be27-1145c14e552a");
                            }
                            break;
                        case "5":
                            if (editView.GetEditViewField("000e633c-d68f-49fc-8903-0521445c17f8").Value is string contractIdFromTicket && !string.IsNullOrEmpty(contractIdFromTicket))
                            {
                                string contractGuid = await LookupFieldValue("aae3fdc0-78eb-46ca-827a-0dfab20f88ff", "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39", contractIdFromTicket);
                                editView.UpdateEditViewField("a3970e65-2d44-4091-97cd-2b4d32b5bda7", contractIdFromTicket, contractGuid, ActionTrigger.Operation, $"{fieldOperationOid}:41423aa7-6766-4144-be27-1145c14e552a");
                            }
                            break;
                        // Also reached for the empty default; nothing is written.
                        default:
                            break;
                    }
                }
            };
        }

        /// <summary>
        /// Picks the contract source by precedence: ticket, then software, then hardware, then
        /// customer, then manual as the fallback. Deviations "4" to "6" leave it unchanged.
        /// </summary>
        private Operation SetResultingContractAssignment(IEditView editView, string fieldOperationOid)
        {
            // Listed under deviation, where it runs only while the assignment field is blank.
            // Under each contract source field it runs without restriction.
            return new Operation
            {
                Oid = "2817a95e-b68d-4083-814e-76bc99d3ff3",
                OperationAction = () =>
                {
                    if (editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc")?.Value is string deviationFromBilling)
                    {
                        // The same three deviations that SetResultingContract skips; only the
                        // order of the checks differs.
                        if (deviationFromBilling == "4" || deviationFromBilling == "6" || deviationFromBilling == "5")
                        {
                            return;
                        }
                    }
                    // The checks stop at the first non-blank source. For example, software and
                    // customer both set gives "4", and nothing set gives "1".
                    if (!IsBlank(editView.GetEditViewField("7f640aa1-b3db-42a1-88e2-965ae239b38f").Value))
                    {
                        // Writes the assignment field, whose case lists SetResultingContract, so
                        // the chosen source's contract id follows.
                        editView.UpdateEditViewField("e80c70ef-2715-4635-8319-d4638bb6e32f", "5", "Von Ticket", ActionTrigger.Operation, $"{fieldOperationOid}:2817a95e-b68d-4083-814e-76bc99d3ff3");
                    }
                    else if (!IsBlank(editView.GetEditViewField("05068137-9aac-4f13-8531-4ff4e6577ba1").Value))
                    {
                        editView.UpdateEditViewField("e80c70ef-2715-4635-8319-d4638bb6e32f", "4", "Von Software", ActionTrigger.Operation, $"{fieldOperationOid}:2817a95e-b68d-4083-814e-76bc99d3ff3");
                    }
                    else if (!IsBlank(editView.GetEditViewField("0715d4db-ed46-4a0d-b56e-afc18b147cdb").Value))
                    {
                        editView.UpdateEditViewField("e80c70ef-2715-4635-8319-d4638bb6e32f", "3", "Von Hardware", ActionTrigger.Operation, $"{fieldOperationOid}:2817a95e-b68d-4083-814e-76bc99d3ff3");
                    }
                    else if (!IsBlank(editView.GetEditViewField("e2c6a93a-21bf-4378-a7cb-cb54d28cb674").Value))
                    {
                        editView.UpdateEditViewField("e80c70ef-2715-4635-8319-d4638bb6e32f", "2", "Von Kunde", ActionTrigger.Operation, $"{fieldOperationOid}:2817a95e-b68d-4083-814e-76bc99d3ff3");
                    }
                    else
                    {
                        // With "1", SetResultingContract takes its manual branch and keeps the
                        // contract id already in the field.
                        editView.UpdateEditViewField("e80c70ef-2715-4635-8319-d4638bb6e32f", "1", "Manuell", ActionTrigger.Operation, $"{fieldOperationOid}:2817a95e-b68d-4083-814e-76bc99d3ff3");
                    }
                }
            };
        }

        /// <summary>
        /// Sets the minimum time. It is looked up per deviation "1" to "3" only when the flag is
        /// set, each case with its own fallback field. Everything else ends at the shared
        /// last-resort fallback field.
        /// </summary>
        private Operation SetDefaultMinimumTime(IEditView editView, string fieldOperationOid)
        {
            // Listed under deviation and the billing condition. The minimum-time field it writes
            // has no case in GetOperations.
            return new Operation
            {
                Oid = "ab6c9213-f14e-41d9-a211-daffd9fd154e",
                AsyncOperation = async () =>
                {
                    // Uses ?. on both field and value, so a missing or null deviation gives null,
                    // which matches no case.
                    string deviationFromBillingTmp1 = editView.GetEditViewField("1d6970a5-263d-454e-8eff-ff7c4d98e8fc")?.Value?.ToString();
                    string serviceBillingCondition = editView.GetEditViewField("8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3").Value?.ToString();
                    string defaultTravelMinimum = string.Empty;
                    // Value.ToString() needs a non-null value, as in
                    // SetDefaultServiceTimeIncrement.
                    if (!bool.TryParse(editView.GetEditViewField("__cvApp6CA3C57D-59AA-4AB3-BF19-E0B6A6C8FD30").Value.ToString(), out bool isOnlineService)) isOnlineService = false;
                    // Without the flag, every case leaves defaultTravelMinimum empty, so the
                    // shared fallback alone decides. With the flag, only deviations "1" to "3"
                    // look further first.
                    switch (deviationFromBillingTmp1)
                    {
                        case "1":
                            if (isOnlineService)
                            {
                                if (!string.IsNullOrEmpty(serviceBillingCondition))
                                {
                                    defaultTravelMinimum = await LookupFieldValue("97bcf1c1-53bb-465a-b3db-25bb2317d728", "433a5d40-20c2-4491-af18-128e1b27daa4", serviceBillingCondition);
                                }
                                // Calling ToString() on this fallback's value requires it to be
                                // non-null, as with the other __cvApp reads.
                                if (string.IsNullOrEmpty(defaultTravelMinimum))
                                    defaultTravelMinimum = editView.GetEditViewField("__cvApp8B84EAB8-F4CA-4E8A-8707-F74B1C68D9DD").Value.ToString();
                            }
                            break;
                        case "2":
                            if (isOnlineService)
                            {
                                if (!string.IsNullOrEmpty(serviceBillingCondition))
                                {
                                    defaultTravelMinimum = await LookupFieldValue("97bcf1c1-53bb-465a-b3db-25bb2317d728", "b61c2d4a-15e6-454f-b798-e96a11e6ed0b", serviceBillingCondition);
                                }
                                if (string.IsNullOrEmpty(defaultTravelMinimum))
                                    defaultTravelMinimum = editView.GetEditViewField("__cvApp978D731A-72E6-49A1-9BF3-AC996267862C").Value.ToString();
                            }
                            break;
                        case "3":
                            if (isOnlineService)
                            {
                                if (!string.IsNullOrEmpty(serviceBillingCondition))
                                {
                                    defaultTravelMinimum = await LookupFieldValue("97bcf1c1-53bb-465a-b3db-25bb2317d728", "bd67aa58-ff97-4193-bc45-ae0d3813fa5b", serviceBillingCondition);
                                }
                                if (string.IsNullOrEmpty(defaultTravelMinimum))
                                    defaultTravelMinimum = editView.GetEditViewField("__cvApp8C172356-60A5-4764-B742-F32874B35D4C").Value.ToString();
                            }
                            break;
                        default:
                            break;
                    }
                    // The same last-resort field as in the flagged path of
                    // SetDefaultServiceTimeIncrement.
                    if (string.IsNullOrEmpty(defaultTravelMinimum))
                        defaultTravelMinimum = editView.GetEditViewField("__cvApp96D3819F-102B-44CE-A8EC-C45ADCF739CB").Value.ToString();

                    // Converted with GetTimeSpanFromWsString, the same helper the flagged
                    // time-increment path uses, rather than TimeSpan.TryParse.
                    var tmpTimeSpan = GetTimeSpanFromWsString(defaultTravelMinimum);
                    editView.UpdateEditViewField("11f89431-cfcb-4137-b987-7a5bdde8c391", tmpTimeSpan, tmpTimeSpan, ActionTrigger.Operation, $"{fieldOperationOid}:ab6c9213-f14e-41d9-a211-daffd9fd154e");
                }
            };
        }

        /// <summary>
        /// Maps a changed field id to the operations that run in response. Each entry builds a
        /// fresh Operation bound to this editView, and passes its own assigned Oid as
        /// fieldOperationOid, so every write it makes is tagged "assignedOid:operationOid". Returns
        /// null for any field id without rules, so callers must handle null rather than an empty
        /// array.
        /// </summary>
        public ValueChangeAssignedOperation[] GetOperations(string fieldId, IEditView editView)
        {
            // Each case builds its array on demand, so two calls for the same field return
            // separate delegate instances with the same behaviour. Entries appear in the order
            // they are listed.
            switch (fieldId)
            {
                // The deviation field drives the largest set: time increment, minimum time,
                // contract assignment and billing condition (each only while blank), contract
                // billing, time billing and the remote product. It also drives the journey
                // defaults, the on-site journey copies while the deviation is "2",
                // hide-from-customer and employee-time acceptance.
                case "1d6970a5-263d-454e-8eff-ff7c4d98e8fc": //Abweichung zur Abrechnung
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            // Name only labels the entry. What runs is the delegate passed to
                            // OperationExtendedProperties, here the AsyncOperation of a newly
                            // built Operation tagged with this entry's Oid.
                            Name = "SetDefaultServiceTimeIncrement",
                            Oid = "f8c43ec3-a186-4c13-b53d-3f717bfca38a",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, SetDefaultServiceTimeIncrement(editView,"f8c43ec3-a186-4c13-b53d-3f717bfca38a").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name = "SetDefaultMinimumTime",
                            Oid = "b9a49641-64c6-4801-be31-21dc3a73dc66",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, SetDefaultMinimumTime(editView,"b9a49641-64c6-4801-be31-21dc3a73dc66").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetResultingContractAssignment",
                            Oid="d626aa27-d4a0-4aef-afe6-6e5250c54d08",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContractAssignment(editView,"d626aa27-d4a0-4aef-afe6-6e5250c54d08").OperationAction),
                            Restriction=new Restriction
                            {
                                AdditionalCondition=()=> IsBlank(editView.GetEditViewField("e80c70ef-2715-4635-8319-d4638bb6e32f")?.Value)
                            }
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultBillingCondition",
                            Oid="c606eb3b-3838-446c-ab0e-e3a072825a59",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultBillingCondition(editView,"c606eb3b-3838-446c-ab0e-e3a072825a59").AsyncOperation),
                            Restriction=new Restriction
                            {
                                AdditionalCondition=()=> IsBlank(editView.GetEditViewField("8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3")?.Value)
                            }
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetContractServiceBilling",
                            Oid="bacefdc2-97b8-4847-8c24-c746c366f8f3",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetContractServiceBilling(editView,"bacefdc2-97b8-4847-8c24-c746c366f8f3").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultTimeBilling",
                            Oid="ceb0fb58-0eaa-4b92-9607-f09055a127b6",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultTimeBilling(editView,"ceb0fb58-0eaa-4b92-9607-f09055a127b6").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultRemoteAccessBaseFixedRateProduct",
                            Oid="b1dd8cc0-3c5f-4b48-8a51-de38dd177330",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultRemoteAccessBaseFixedRateProduct(editView,"b1dd8cc0-3c5f-4b48-8a51-de38dd177330").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultJourneyBilling",
                            Oid="fcb09d5b-66b6-4923-9262-2a5f47fd5db7",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultJourneyBilling(editView,"fcb09d5b-66b6-4923-9262-2a5f47fd5db7").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultBillJourneyBack",
                            Oid="9cbca29b-609a-4d64-a8f3-96138cc9eeaf",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultBillJourneyBack(editView,"9cbca29b-609a-4d64-a8f3-96138cc9eeaf").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetJourneyThereRouteFromLocationIfOnSiteService",
                            Oid="f5443f0e-30e8-4258-981e-f5f66320bd40",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetJourneyThereRouteFromLocation(editView,"f5443f0e-30e8-4258-981e-f5f66320bd40").AsyncOperation),
                            Restriction=new Restriction
                            {
                                AdditionalCondition=()=> GetFieldValue("1d6970a5-263d-454e-8eff-ff7c4d98e8fc",editView) == "2"
                            }
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetJourneyThereTimeFromLocationIfOnSiteService",
                            Oid="f41556ad-8a22-4c4f-932b-0740700d5106",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetJourneyThereTimeFromLocation(editView,"f41556ad-8a22-4c4f-932b-0740700d5106").AsyncOperation),
                            Restriction=new Restriction
                            {
                                AdditionalCondition=()=> GetFieldValue("1d6970a5-263d-454e-8eff-ff7c4d98e8fc",editView) == "2"
                            }
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetJourneyBackRouteFromThereRouteIfOnSiteService",
                            Oid="bbe644de-7d9e-4985-ae1d-0aa0bf4096ea",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetJourneyBackRouteFromThereRoute(editView,"bbe644de-7d9e-4985-ae1d-0aa0bf4096ea").OperationAction),
                            Restriction=new Restriction
                            {
                                AdditionalCondition=()=> GetFieldValue("1d6970a5-263d-454e-8eff-ff7c4d98e8fc",editView) == "2"
                            }
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetJourneyBackTimeFromThereTimeIfOnSiteService",
                            Oid="50a1f2df-8bd6-4dab-98b3-35f3b6c833a2",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetJourneyBackTimeFromThereTime(editView,"50a1f2df-8bd6-4dab-98b3-35f3b6c833a2").OperationAction),
                            Restriction=new Restriction
                            {
                                AdditionalCondition=()=> GetFieldValue("1d6970a5-263d-454e-8eff-ff7c4d98e8fc",editView) == "2"
                            }
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultHideFromCustomer",
                            Oid="2bd062cb-0916-4a5b-9f5d-dca69cf46619",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultHideFromCustomer(editView,"2bd062cb-0916-4a5b-9f5d-dca69cf46619").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultEmployeeTimeAcceptance",
                            Oid="cfad304c-10bf-4468-a949-36cd3c5d0857",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultEmployeeTimeAcceptance(editView,"cfad304c-10bf-4468-a949-36cd3c5d0857").OperationAction)
                        },
                    };
                // The changed field is the one SetContractServiceBilling reads as serviceKindId,
                // so only that rule is listed.
                case "bae95042-b94e-41e3-a72c-e07cd093451c": //Servicegutschein
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="SetContractServiceBilling",
                            Oid="5d82c385-56e7-4228-b623-b7866f0823ed",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetContractServiceBilling(editView,"5d82c385-56e7-4228-b623-b7866f0823ed").AsyncOperation)
                        },
                    };
                // Unlike under the deviation field, the billing-condition rule here has no
                // blank-condition restriction.
                case "e2c6a93a-21bf-4378-a7cb-cb54d28cb674":
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultBillingCondition",
                            Oid="639d9f44-7301-42cc-a44c-8418a6679e89",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultBillingCondition(editView,"639d9f44-7301-42cc-a44c-8418a6679e89").AsyncOperation)
                        },
                    };
                // A begin change moves end by the action time and moves arrival begin by the
                // journey-there time. When time billing and the condition allow, it also
                // determines the service wage rate again for the new date.
                case "83e8c9fb-74aa-45af-8659-5cb63937fe37": //Datum Von
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name = "CalcEnd",
                            Oid = "5f5afaa8-c59a-4a49-a44a-47ba7074ac27",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, CalcEnd(editView,"5f5afaa8-c59a-4a49-a44a-47ba7074ac27").OperationAction),
                            DefaultExceptions = new DefaultException[]
                            {
                                new DefaultException
                                {
                                    // The default exception names an operation oid as the
                                    // entered-by source. Its intent is that CalcEnd is not applied
                                    // when the value came from that other operation. This keeps
                                    // begin and end from recalculating each other in a loop.
                                    ExceptionCondition = ExceptionCondition.If,
                                    ActionKind = ActionKind.ValueEnteredBy,
                                    ActionTrigger = ActionTrigger.Operation,
                                    ActionOperationOid = "53d72c51-a578-4de0-90c6-437c674fa77f"
                                }
                            }
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcBeginWithJourney",
                            Oid="c4a907f0-4ee3-4f92-b567-d20a65d4dfd1",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcBeginWithJourney(editView,"c4a907f0-4ee3-4f92-b567-d20a65d4dfd1").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultServiceWageRate",
                            Oid="2b8ba8a1-76c2-406f-a366-23cb99c1a4c4",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultServiceWageRate(editView,"2b8ba8a1-76c2-406f-a366-23cb99c1a4c4").AsyncOperation)
                        },
                    };
                // An end change always moves arrival end. It recomputes action time only for user
                // input, and realigns end only when CalcEndIfNonFittingValuesCondition holds.
                case "55e2cefb-bec4-4e3a-93c7-64431b0f7d9e": //Datum Bis
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcEndWithJourney",
                            Oid="53ee4afc-8820-4f6f-9f5a-b688d36d07c8",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcEndWithJourney(editView,"53ee4afc-8820-4f6f-9f5a-b688d36d07c8").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcStoppedTime",
                            Oid="8924b409-f0b3-4d52-bbe5-409c5eb262e2",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedByUserInput,CalcStoppedTime(editView, "8924b409-f0b3-4d52-bbe5-409c5eb262e2").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name = "CalcEndIfNonFittingValues",
                            Oid = "7c7bc2b2-c13b-47e6-92d6-fe88e840b760",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcEnd(editView,"7c7bc2b2-c13b-47e6-92d6-fe88e840b760").OperationAction),
                            Restriction=new Restriction
                            {
                                AdditionalCondition=()=>CalcEndIfNonFittingValuesCondition(editView)
                            },
                            DefaultExceptions = new DefaultException[]
                            {
                                new DefaultException
                                {
                                    // Same guard as on the begin field: the entered-by source
                                    // named here stops CalcEnd from re-running on an end value
                                    // written by that operation.
                                    ExceptionCondition = ExceptionCondition.If,
                                    ActionKind = ActionKind.ValueEnteredBy,
                                    ActionTrigger = ActionTrigger.Operation,
                                    ActionOperationOid = "6954ed41-2700-427e-8c1c-dafbd77ae378"
                                }
                            }
                        },
                    };
                // CalcBegin here reacts only to user input, CalcEnd carries a default exception
                // keyed on user input to this field, and CalcCapturedTime runs without
                // restriction.
                case "bd580eb9-e5ae-493f-aaa0-5bb1f0118d96": //Tätigkeitszeit
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcBegin",
                            Oid="c6a7b188-07d3-4799-b2c3-f81753b7a0a9",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedByUserInput,CalcBegin(editView,"c6a7b188-07d3-4799-b2c3-f81753b7a0a9").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name = "CalcEnd",
                            Oid = "22905d0c-f1dd-4409-9309-d23b6beb8923",
                            ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcEnd(editView,"22905d0c-f1dd-4409-9309-d23b6beb8923").OperationAction),
                            DefaultExceptions = new DefaultException[]
                            {
                                new DefaultException
                                {
                                    // When the action time itself was typed by the user, this
                                    // exception names that user input as the source. CalcBegin,
                                    // which runs only on user input, then owns the result instead
                                    // of CalcEnd.
                                    ExceptionCondition = ExceptionCondition.If,
                                    ActionKind = ActionKind.ValueEnteredBy,
                                    ActionTrigger = ActionTrigger.UserInput,
                                    ActionFieldOid = "bd580eb9-e5ae-493f-aaa0-5bb1f0118d96"
                                }
                            }
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcCapturedTime",
                            Oid="4f5dee43-f98e-40db-a09b-8a0cae5b7994",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcCapturedTime(editView,"4f5dee43-f98e-40db-a09b-8a0cae5b7994").OperationAction)
                        },
                    };
                // Either arrival field recomputes the stopped time including journey.
                case "128c49b8-cf1c-4a87-8a12-3c119c8a96d9": //Ankunft Kunde Von
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcStoppedTimeWithJourney",
                            Oid="792d03f8-c140-4619-9877-84d13fa6e093",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcStoppedTimeWithJourney(editView,"792d03f8-c140-4619-9877-84d13fa6e093").OperationAction)
                        },
                    };
                case "2f172edf-1038-441d-890c-4aea1b810067": //Ankunft Kunde Bis
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcStoppedTimeWithJourney",
                            Oid="84d0581e-9642-4797-8ecf-4d161472d382",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcStoppedTimeWithJourney(editView,"84d0581e-9642-4797-8ecf-4d161472d382").OperationAction)
                        },
                    };
                // Expense policy and road-time accounting both feed CalcCapturedTime, which adds
                // or subtracts road time according to the policy.
                case "e27073df-6062-48b0-85cb-6d81e105b043": //Beleg/Spesenregelung
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcCapturedTime",
                            Oid="fbda25d4-3a1c-4743-a268-77f6b205ea82",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcCapturedTime(editView,"fbda25d4-3a1c-4743-a268-77f6b205ea82").OperationAction)
                        },
                    };
                case "64bd3d1a-e3c0-4aa0-b86e-7ccef8eb076c": //Fahrzeit Abrechnung
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcCapturedTime",
                            Oid="58e0509f-419e-41a8-90ed-59d3a9020fa2",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcCapturedTime(editView,"58e0509f-419e-41a8-90ed-59d3a9020fa2").OperationAction)
                        },
                    };
                // Captured time feeds billable time and, for valuation "2", employee time.
                case "227955a8-6577-44a4-a0dc-0a2b00e55a60": //Erfasste Technikerzeit
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcBillableTime",
                            Oid="2731017c-acf7-4d96-a3e9-6c0f3e3fa8db",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcBillableTime(editView,"2731017c-acf7-4d96-a3e9-6c0f3e3fa8db").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcEmployeeTime",
                            Oid="9926aaf8-d4f8-43be-8dbe-cc107311d76c",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcEmployeeTime(editView,"9926aaf8-d4f8-43be-8dbe-cc107311d76c").OperationAction)
                        },
                    };
                // Journey-there time moves arrival begin and the total journey time.
                case "cf5e0bf6-09f5-45b1-bd81-89d5003608bd": //Fahrt an Kunde Zeit
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcBeginWithJourney",
                            Oid="7755c0ca-7455-4a5c-91fb-c609b9739177",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcBeginWithJourney(editView,"7755c0ca-7455-4a5c-91fb-c609b9739177").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcJourneyTime",
                            Oid="e381081d-c237-4cd3-9d9b-8fc038472e5b",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcJourneyTime(editView,"e381081d-c237-4cd3-9d9b-8fc038472e5b").OperationAction)
                        },
                    };
                // Journey-back time moves arrival end and the total journey time.
                case "8878bffb-6107-4a12-9be9-42ebc57f1391": //Fahrt zurück Zeit
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcEndWithJourney",
                            Oid="b24910b9-2c6b-4929-8c84-d558647b7caf",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcEndWithJourney(editView,"b24910b9-2c6b-4929-8c84-d558647b7caf").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcJourneyTime",
                            Oid="dec94d9a-fa1f-4ccd-a0a7-737d143b870d",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcJourneyTime(editView,"dec94d9a-fa1f-4ccd-a0a7-737d143b870d").OperationAction)
                        },
                    };
                // Lists the assignment rule before the contract rule. The assignment rule checks
                // this field first among the sources.
                case "7f640aa1-b3db-42a1-88e2-965ae239b38f": //ID Vertrag von Ticket
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultBillingCondition",
                            Oid="81be69e6-65ea-4afe-aae8-0e3b9771afab",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultBillingCondition(editView,"81be69e6-65ea-4afe-aae8-0e3b9771afab").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetResultingContractAssignment",
                            Oid="49f4f184-cda7-4342-ba09-7cdccbc4ba36",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContractAssignment(editView,"49f4f184-cda7-4342-ba09-7cdccbc4ba36").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetResultingContract",
                            Oid="7194b51b-e5d9-45cd-a18f-957325320687",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContract(editView,"7194b51b-e5d9-45cd-a18f-957325320687").AsyncOperation)
                        },
                    };
                // A new assignment picks the contract from the named source.
                case "e80c70ef-2715-4635-8319-d4638bb6e32f": //Vertrag von
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="SetResultingContract",
                            Oid="e0013790-6193-4b04-b017-4c76ce88094c",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContract(editView,"e0013790-6193-4b04-b017-4c76ce88094c").AsyncOperation)
                        },
                    };
                // A contract id change refreshes the billing condition and the contract billing.
                // SetContractAssignmentToManual is listed for user input only.
                case "a3970e65-2d44-4091-97cd-2b4d32b5bda7": //ID Vertrag
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultBillingCondition",
                            Oid="f3c7dde3-9e1f-41d3-966e-c55c251e5a49",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultBillingCondition(editView,"f3c7dde3-9e1f-41d3-966e-c55c251e5a49").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetContractServiceBilling",
                            Oid="060b0968-2195-438a-930e-f221eb4ca72f",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetContractServiceBilling(editView,"060b0968-2195-438a-930e-f221eb4ca72f").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetContractAssignmentToManual",
                            Oid="8cc8dd9d-69c0-42d4-b276-865600df9795",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedByUserInput,SetContractAssignmentToManual(editView, "8cc8dd9d-69c0-42d4-b276-865600df9795").OperationAction)
                        },
                    };
                // The billing condition feeds most lookups: time increment, minimum time, service
                // wage rate, remote product, journey billing, bill-journey-back, journey wage
                // rate, route article and fixed-rate product.
                case "8c9eb3e5-588a-40ff-8620-d4d63b6dfcd3": //ID Servicefall-Abrechnung
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultServiceTimeIncrement",
                            Oid="78ce3953-7674-490f-b7f7-24aa5044f2f2",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultServiceTimeIncrement(editView,"78ce3953-7674-490f-b7f7-24aa5044f2f2").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultMinimumTime",
                            Oid="13aea557-b606-4f48-b340-1d553c9e2efc",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultMinimumTime(editView,"13aea557-b606-4f48-b340-1d553c9e2efc").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultServiceTimeIncrement",
                            Oid="78ce3953-7674-490f-b7f7-24aa5044f2f2",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultServiceTimeIncrement(editView,"78ce3953-7674-490f-b7f7-24aa5044f2f2").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultServiceWageRate",
                            Oid="049c1e59-fb97-43ab-bca0-888a130bc1a9",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultServiceWageRate(editView,"049c1e59-fb97-43ab-bca0-888a130bc1a9").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultRemoteAccessBaseFixedRateProduct",
                            Oid="c7d08e4c-623d-4ce8-9730-ef845e60e77f",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultRemoteAccessBaseFixedRateProduct(editView,"c7d08e4c-623d-4ce8-9730-ef845e60e77f").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultJourneyBilling",
                            Oid="c423c9dc-2baf-4165-a7ea-169f960f47c2",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultJourneyBilling(editView,"c423c9dc-2baf-4165-a7ea-169f960f47c2").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultBillJourneyBack",
                            Oid="a4e56d11-0a63-4501-8357-8ed4cb755f95",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultBillJourneyBack(editView, "a4e56d11-0a63-4501-8357-8ed4cb755f95").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultJourneyWageRate",
                            Oid="e2c66888-bc6d-4424-b158-423891bc1c09",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultJourneyWageRate(editView,"e2c66888-bc6d-4424-b158-423891bc1c09").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultJourneyRouteArticle",
                            Oid="180f3227-cc90-4980-b67a-5ed520737725",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultJourneyRouteArticle(editView,"180f3227-cc90-4980-b67a-5ed520737725").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultJourneyFixedRateProduct",
                            Oid="1ef70c07-5981-4b81-914b-84219bf0efb7",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultJourneyFixedRateProduct(editView,"1ef70c07-5981-4b81-914b-84219bf0efb7").AsyncOperation)
                        },
                    };
                // Each contract source field lists the same pair, assignment then contract, under
                // its own entry Oids.
                case "f1fb4946-d18d-41b5-a8b8-d359da5f7ce9": //Vertrag von Kunde
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="SetResultingContractAssignment",
                            Oid="01292ebf-e2d0-431f-a98b-507bcc7d2cf8",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContractAssignment(editView,"01292ebf-e2d0-431f-a98b-507bcc7d2cf8").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetResultingContract",
                            Oid="1cf15ddf-d443-46a9-9e56-e8c0b1f031b1",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContract(editView,"1cf15ddf-d443-46a9-9e56-e8c0b1f031b1").AsyncOperation)
                        },
                    };
                case "193ee854-a7b5-45df-864d-c4b8846d8400": //Vertrag von Hardware
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="SetResultingContractAssignment",
                            Oid="4244c561-611f-4233-b029-d68e4a716d5f",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContractAssignment(editView,"4244c561-611f-4233-b029-d68e4a716d5f").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetResultingContract",
                            Oid="ed9efa9c-e6e2-40df-926b-51eaa628e38d",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContract(editView,"ed9efa9c-e6e2-40df-926b-51eaa628e38d").AsyncOperation)
                        },
                    };
                case "cdcb1379-3dbd-457a-b144-20d9572fab7c": //Vertrag von Software
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="SetResultingContractAssignment",
                            Oid="56ed4a74-c0e4-4912-8599-5dacfd0fd21e",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContractAssignment(editView,"56ed4a74-c0e4-4912-8599-5dacfd0fd21e").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetResultingContract",
                            Oid="8477ec19-f05c-4b62-af87-e5f5d76873a0",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContract(editView,"8477ec19-f05c-4b62-af87-e5f5d76873a0").AsyncOperation)
                        },
                    };
                case "000e633c-d68f-49fc-8903-0521445c17f8": //Vertrag von Ticket
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="SetResultingContractAssignment",
                            Oid="60ea7dfd-c16b-4835-a9b1-4cf9baea0f2e",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContractAssignment(editView,"60ea7dfd-c16b-4835-a9b1-4cf9baea0f2e").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetResultingContract",
                            Oid="f49c7dcd-fa66-4bfd-ae25-958eb8b99d97",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetResultingContract(editView,"f49c7dcd-fa66-4bfd-ae25-958eb8b99d97").AsyncOperation)
                        },
                    };
                // Remote kind feeds time billing, the remote product, journey billing and
                // employee-time acceptance.
                case "83560fc9-e30f-48aa-9a2b-0802a1b8c083": //Vorgangsart Einschr. Remote Fern-/ Diagn. / Inst.
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultTimeBilling",
                            Oid="9be9db6c-c277-43c4-a568-ccc26e1404ed",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultTimeBilling(editView,"9be9db6c-c277-43c4-a568-ccc26e1404ed").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultRemoteAccessBaseFixedRateProduct",
                            Oid="e79f9621-d1c6-43ff-81ad-ec2ead0f880c",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultRemoteAccessBaseFixedRateProduct(editView,"e79f9621-d1c6-43ff-81ad-ec2ead0f880c").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultJourneyBilling",
                            Oid="4095ec72-8abb-4b40-8d9c-c56037ab4fac",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultJourneyBilling(editView,"4095ec72-8abb-4b40-8d9c-c56037ab4fac").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultEmployeeTimeAcceptance",
                            Oid="93f556ef-1c8a-42b5-8319-b5354a8df54b",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultEmployeeTimeAcceptance(editView,"93f556ef-1c8a-42b5-8319-b5354a8df54b").OperationAction)
                        },
                    };
                // Time billing feeds hide-from-customer, service wage rate, valuation,
                // SetRequiresBilling and billable time.
                case "093bfbbf-d04f-4d76-8017-3a4bdb117c1a": //Vorgangsart Zeiterfassung/-abrechnung
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultHideFromCustomer",
                            Oid="dce7b61e-a52e-47bf-beb5-af42de4caec7",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultHideFromCustomer(editView,"dce7b61e-a52e-47bf-beb5-af42de4caec7").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultServiceWageRate",
                            Oid="21e35e75-458d-42d4-ab49-c5dc0ad839a2",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultServiceWageRate(editView,"21e35e75-458d-42d4-ab49-c5dc0ad839a2").AsyncOperation)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultEmployeeTimeAcceptance",
                            Oid="37764fb9-cfa0-4162-90b8-1f662659a067",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultEmployeeTimeAcceptance(editView,"37764fb9-cfa0-4162-90b8-1f662659a067").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetRequiresBilling",
                            Oid="f328b59b-b460-4649-82cd-724e0f5a14f8",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetRequiresBilling(editView, "f328b59b-b460-4649-82cd-724e0f5a14f8").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcBillableTime",
                            Oid="d01f5764-bbc3-4506-9b87-6a1c0adc1ca3",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcBillableTime(editView,"d01f5764-bbc3-4506-9b87-6a1c0adc1ca3").OperationAction)
                        },
                    };
                // The correction kind and the deduction recompute billable time only on user
                // input.
                case "56020474-be18-45d2-baa0-8c16e27080ca": //Art der Zeitkorrektur (Aufschlag/Abzug)
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcBillableTime",
                            Oid="89deea39-2980-4e73-a60d-771c84a9452e",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedByUserInput,CalcBillableTime(editView,"89deea39-2980-4e73-a60d-771c84a9452e").OperationAction)
                        },
                    };
                case "db8236cc-da53-44c2-881a-a64b0624d054": //Abzug, wenn nicht ohne Abrechnung
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcBillableTime",
                            Oid="b9983cb0-8830-430c-97b6-0f9e36daf59d",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedByUserInput,CalcBillableTime(editView,"b9983cb0-8830-430c-97b6-0f9e36daf59d").OperationAction)
                        },
                    };
                // Billable time feeds employee time for valuation "1".
                case "217ff8ba-2bd4-4c6b-be2a-af6077e27102": //Abrechenbare Zeit (beeinflusst MA-Zeit)
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcEmployeeTime",
                            Oid="600a5e0e-22b0-486d-a04d-83b99c4e4192",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcEmployeeTime(editView,"600a5e0e-22b0-486d-a04d-83b99c4e4192").OperationAction)
                        },
                    };
                // Travel in payroll is the second argument to ClockTimeSpan in CalcCapturedTime.
                case "bb11964e-17a0-4306-9638-7ee6bb35a916": //Reisezeit in MA-Zeit
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcCapturedTime",
                            Oid="aba5c5e6-1de4-4e50-999f-c7d3cd9ed858",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcCapturedTime(editView,"aba5c5e6-1de4-4e50-999f-c7d3cd9ed858").OperationAction)
                        },
                    };
                // The remote product feeds the hide flag and SetRequiresBilling.
                case "6ecb2950-a4fe-4b70-80e5-d30cb7c6c49d": //Ausgehendes Fern-/ Diagn. / Inst. Pauschalprodukt
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultHideFromCustomer",
                            Oid="2fbd173b-d891-4711-bdde-e9ae512bc974",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultHideFromCustomer(editView, "2fbd173b-d891-4711-bdde-e9ae512bc974").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetRequiresBilling",
                            Oid="8fb9b909-aa9f-441f-9e82-3ca318e2bb0e",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetRequiresBilling(editView, "8fb9b909-aa9f-441f-9e82-3ca318e2bb0e").OperationAction)
                        },
                    };
                // Journey type feeds the hide flag and SetRequiresBilling. It also feeds the
                // journey wage rate, route article and fixed-rate product, each only while that
                // field is blank.
                case "dbedb4a1-2a70-4169-9283-76d7a979a29e": //Vorgangsart
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultHideFromCustomer",
                            Oid="06bb3e6a-03c8-4d1c-a9fa-ecc198ed2c9d",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultHideFromCustomer(editView,"06bb3e6a-03c8-4d1c-a9fa-ecc198ed2c9d").OperationAction)
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultJourneyWageRateIfNotSpecified",
                            Oid="9f6e7a37-6b11-4cfc-9706-2399bd914c0d",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultJourneyWageRate(editView,"9f6e7a37-6b11-4cfc-9706-2399bd914c0d").AsyncOperation),
                            Restriction=new Restriction
                            {
                                AdditionalCondition=()=>IsBlank(editView.GetEditViewField("a1b6ef71-f00e-4824-9b5e-20d7af27355b")?.Value)
                            },
                            DefaultExceptions = new DefaultException[]
                            {
                                new DefaultException
                                {
                                    // All three "IfNotSpecified" defaults share this exception. It
                                    // names the SetDefaultJourneyBilling entry assigned under the
                                    // billing-condition field (Oid c423c9dc...), so a change of
                                    // journey type made by that operation is treated per that
                                    // source rule.
                                    ExceptionCondition = ExceptionCondition.If,
                                    ActionKind = ActionKind.ValueEnteredBy,
                                    ActionTrigger = ActionTrigger.AssignedOperation,
                                    ActionFieldAssignedOperationOid = "c423c9dc-2baf-4165-a7ea-169f960f47c2"
                                }
                            }
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultJourneyRouteArticleIfNotSpecified",
                            Oid="a757da4f-e532-4824-ae6b-62058a1da4c0",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultJourneyRouteArticle(editView,"a757da4f-e532-4824-ae6b-62058a1da4c0").AsyncOperation),
                            Restriction=new Restriction
                            {
                                AdditionalCondition=()=>IsBlank(editView.GetEditViewField("7a32863a-0270-45fa-b432-34c0a2f27e81")?.Value)
                            },
                            DefaultExceptions = new DefaultException[]
                            {
                                new DefaultException
                                {
                                    ExceptionCondition = ExceptionCondition.If,
                                    ActionKind = ActionKind.ValueEnteredBy,
                                    ActionTrigger = ActionTrigger.AssignedOperation,
                                    ActionFieldAssignedOperationOid = "c423c9dc-2baf-4165-a7ea-169f960f47c2"
                                }
                            }
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetDefaultJourneyFixedRateProductIfNotSpecified",
                            Oid="82d167a9-56fc-46e9-8993-8fa39a47bb9f",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetDefaultJourneyFixedRateProduct(editView,"82d167a9-56fc-46e9-8993-8fa39a47bb9f").AsyncOperation),
                            Restriction=new Restriction
                            {
                                AdditionalCondition=()=> IsBlank(editView.GetEditViewField("58d6f1d0-6107-4774-abc8-a40e4a5ee31b")?.Value)
                            },
                            DefaultExceptions = new DefaultException[]
                            {
                                new DefaultException
                                {
                                    ExceptionCondition = ExceptionCondition.If,
                                    ActionKind = ActionKind.ValueEnteredBy,
                                    ActionTrigger = ActionTrigger.AssignedOperation,
                                    ActionFieldAssignedOperationOid = "c423c9dc-2baf-4165-a7ea-169f960f47c2"
                                }
                            }
                        },
                        new ValueChangeAssignedOperation
                        {
                            Name="SetRequiresBilling",
                            Oid="55361fa9-cde4-4a60-beb7-abcbb9cd5f5f",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,SetRequiresBilling(editView,"55361fa9-cde4-4a60-beb7-abcbb9cd5f5f").OperationAction)
                        },
                    };
                // A valuation change recomputes employee time.
                case "a0f0ae00-4a51-450d-b600-f4e5a45d0667":
                    return new ValueChangeAssignedOperation[]
                    {
                        new ValueChangeAssignedOperation
                        {
                            Name="CalcEmployeeTime",
                            Oid="a3fc0e95-7e78-46be-a746-36e172d5ae19",
                            ExtendedProperties=new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind,CalcEmployeeTime(editView,"a3fc0e95-7e78-46be-a746-36e172d5ae19").OperationAction)
                        },
                    };
            }
            return null;
        }

        /// <summary>
        /// Returns "" for a missing field or a non-string value, so string comparisons in
        /// restrictions need no null checks.
        /// </summary>
        private string GetFieldValue(string fieldId, IEditView editView)
        {
            // The restrictions compare this result with "2", so a missing deviation gives "" and
            // the on-site journey entries do not run.
            if (editView.GetEditViewField(fieldId)?.Value is string value)
            {
                return value;
            }
            return string.Empty;
        }

        /// <summary>
        /// True only when the action time is exactly zero and both dates are set but differ. That
        /// is the one case where end no longer equals begin + action time, so CalcEnd is allowed to
        /// realign end to begin. Example: begin 10:00, end 11:30, action time 0 returns true, and
        /// CalcEnd then sets end to 10:00.
        /// </summary>
        private bool CalcEndIfNonFittingValuesCondition(IEditView editView)
        {
            // Action time must be a TimeSpan equal to zero; any other action time returns false at
            // once.
            if(editView.GetEditViewField("bd580eb9-e5ae-493f-aaa0-5bb1f0118d96")?.Value is TimeSpan actionTime
            && actionTime == new TimeSpan())
            {
                // Both dates must be DateTime values and must differ. Equal dates mean end already
                // equals begin + 0, so there is nothing to realign.
                if(editView.GetEditViewField("55e2cefb-bec4-4e3a-93c7-64431b0f7d9e")?.Value is DateTime endDateTime 
                && editView.GetEditViewField("83e8c9fb-74aa-45af-8659-5cb63937fe37")?.Value is DateTime beginDateTime
                && endDateTime != beginDateTime)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
