/*
 * Builds the reactions of a time tracking entry form to field changes. For a changed field id,
 * GetOperations returns operations whose actions close over the IEditView: each reads fields by
 * id, checks their boxed type, computes a value and writes it back through UpdateEditViewField. A
 * missing field or a value of another type makes an action skip its write silently. Every write is
 * tagged with the caller-supplied field operation Oid, a colon and the builder's fixed Oid. Many
 * written fields are themselves switch keys, which chains the cases: date and schedule lead to
 * begin, end and break, then to hours, then to actual and applied hours, and finally to the
 * balance, wage and costs.
 */
using fenriRen.Helper;
using System;
using Xamarin.Forms;
using fenriRen.Views.DefaultEditor.Models;
using fenriRen.Views.DefaultEditor.Interfaces;

//Operations for the Time tracking entry 
namespace fenriRen.Views.DefaultEditor.Operations
{
    /// <summary>
    /// Holds no state. Each builder captures the edit view in its lambda, so an operation reads
    /// field values when it runs, not when it is built.
    /// </summary>
    class TimeTrackingEntryOperation
    {
        /// <summary>
        /// Copies the year of the date field into the year field as an int; a date with Year Y
        /// writes Y to both value arguments.
        /// </summary>
        private Operation SetYear(IEditView editView , string fieldOperationOid)
        {
            // The Oid is constant for each builder. Triggers are told apart by fieldOperationOid,
            // which is joined as "fieldOperationOid:Oid" into the update tag.
            Operation operation = new Operation { Oid= "e315c05f-3d87-4e36-95a3-68d50b8ef977" };

            operation.OperationAction = () => {

                // The ?. turns a missing field into null, which fails the DateTime test below, so
                // the operation does nothing instead of throwing.
                object valueDateObject = editView.GetEditViewField("b6287ea9-a343-41d7-ad4f-c57f952d4acc")?.Value;

                //Get date from field value and deconstruct them into Day Month Year
                if (valueDateObject is DateTime)
                {
                    DateTime valueDate = (DateTime)valueDateObject;

                    //Update value of year field with the year of the date
                    editView.UpdateEditViewField("5fd9b5b6-3416-4dfd-84e6-12aff681ee2d", valueDate.Year, valueDate.Year, ActionTrigger.Operation, fieldOperationOid + ":" + operation.Oid);
                }

            };
            return operation;
        }

        /// <summary>
        /// Computes net working hours as a float from the two time fields and the break in minutes.
        /// Despite the local names, valueBeginTime holds the field the switch labels End Time, and
        /// valueEndTime holds the one labelled Begin Time. The result is therefore end − begin −
        /// break, plus a day when begin ≥ end. Example: begin 08:00, end 17:00, break 30 gives 9 h
        /// − 0.5 h = 8.5. Begin 22:00, end 06:00, break 30 gives −16 h + 24 h − 0.5 h = 7.5.
        /// </summary>
        private Operation CalcHours(IEditView editView, string fieldOperationOid)
        {
            // Example tag: when built from the break case, this operation's updates carry
            // "3b4d48cb-9698-4a7f-9295-6a74f766653d:feea68c4-4d8a-4ae7-b9d4-a0333f61c248".
            Operation operation = new Operation { Oid= "feea68c4-4d8a-4ae7-b9d4-a0333f61c248" };

            operation.OperationAction = () => {

                object valueBeginTimeObject = editView.GetEditViewField("0ee39b32-3c53-4869-852a-67db281835d4")?.Value;

                // If any of the three inputs is missing or has another type, the update is skipped
                // and the hours field keeps its old value.
                if (valueBeginTimeObject is TimeSpan)
                {
                    TimeSpan valueBeginTime = (TimeSpan)valueBeginTimeObject;

                    object valueEndTimeObject = editView.GetEditViewField("4d24d5c3-0052-4cbc-8754-71d84bab8560")?.Value;

                    
                    if (valueEndTimeObject is TimeSpan)
                    {
                        TimeSpan valueEndTime = (TimeSpan)valueEndTimeObject;

                        object valueBreakObject = editView.GetEditViewField("547c4e2a-3e71-4e4b-8b62-48dbe0a07d5c")?.Value;
                        

                        // The break must be a boxed int. A long, double or string break fails this
                        // test, and the hours are not recomputed.
                        if (valueBreakObject is int)
                        {
                            int valueBreak = (int)valueBreakObject;

                            

                            // In field terms this is end − begin. It is negative when the shift
                            // crosses midnight.
                            TimeSpan timeSpan = valueBeginTime - valueEndTime;
                            
                            // Folds the break and the midnight correction into one minute count:
                            // −break, plus 1440 minutes (24 h) when the begin field is at or after
                            // the end field. Equal times therefore count as a full 24-hour shift
                            // minus the break.
                            TimeSpan timeSpanBreak = new TimeSpan(0, -valueBreak + (valueEndTime >= valueBeginTime ? 1440 : 0), 0);

                            // TotalHours is a double. The cast to float matches the float checks
                            // in the operations that read the hours field; those checks would
                            // reject a boxed double.
                            float postValue = (float)timeSpan.Add(timeSpanBreak).TotalHours;

                            //Update of target Hours field
                            editView.UpdateEditViewField("7bc7ec05-be1d-48e7-807b-da9f86eb11e3", postValue , postValue, ActionTrigger.Operation, fieldOperationOid + ":" + operation.Oid);
                        }
                    }
                    
                }

            };
            return operation;
        }

        /// <summary>
        /// Copies the hours field into the field that CalcTimeAccountHours reads as actual hours.
        /// The same float goes into both value arguments of the update.
        /// </summary>
        private Operation SetActualHoursFromHours(IEditView editView, string fieldOperationOid)
        {
            Operation operation = new Operation { Oid= "c6b8dc4e-dcc2-4684-ad73-391b48b048a3" };

            operation.OperationAction = () => {

                object valueHoursObject = editView.GetEditViewField("7bc7ec05-be1d-48e7-807b-da9f86eb11e3")?.Value;

                // Only a boxed float passes. CalcHours stores a float, but a double or int placed
                // in the hours field would be ignored here.
                if (valueHoursObject is float)
                {
                    float valueHours = (float)valueHoursObject;

                    
                    editView.UpdateEditViewField("f01c169e-62d7-49c0-be78-51a42454d8de", valueHours, valueHours, ActionTrigger.Operation, fieldOperationOid + ":" + operation.Oid);
                }

            };
            return operation;
        }

        /// <summary>
        /// Does the same copy as SetActualHoursFromHours, but into the applied hours field that
        /// CalcEmployeeWage and CalcEmployeeCosts multiply by their rates.
        /// </summary>
        private Operation SetAppliedHoursForCostsFromHours(IEditView editView, string fieldOperationOid)
        {
            Operation operation = new Operation { Oid= "42eaa1e1-c6cb-4bad-a5bd-482729f9bb04" };

            operation.OperationAction = () => {

                object valueHoursObject = editView.GetEditViewField("7bc7ec05-be1d-48e7-807b-da9f86eb11e3")?.Value;

                if (valueHoursObject is float)
                {
                    float valueHours = (float)valueHoursObject;

                    editView.UpdateEditViewField("d8b65b52-43cd-499f-beeb-43c8e84c66bf", valueHours, valueHours, ActionTrigger.Operation, fieldOperationOid + ":" + operation.Oid);
                }

            };
            return operation;
        }

        /// <summary>
        /// Writes actual minus target hours. Actual 8.5 and target 8 give 0.5; actual 6 and target
        /// 8 give −2. GetOperations registers it for changes of either input field, so the balance
        /// follows both.
        /// </summary>
        private Operation CalcTimeAccountHours(IEditView editView, string fieldOperationOid)
        {
            Operation operation = new Operation { Oid= "af617928-b192-4f25-8000-162bcc542534" };

            operation.OperationAction = () => {

                // Target is read first; if it is missing, the actual hours field is never read.
                object valueTargetHoursObject = editView.GetEditViewField("8d30a59d-3aca-4cb1-81cc-13311f92666e")?.Value;

                if (valueTargetHoursObject is float)
                {
                    float valueTargetHours = (float)valueTargetHoursObject;

                    object valueActualHoursObject = editView.GetEditViewField("f01c169e-62d7-49c0-be78-51a42454d8de")?.Value;

                    if (valueActualHoursObject is float)
                    {
                        float valueActualHours = (float)valueActualHoursObject;

                        float value = valueActualHours - valueTargetHours;
                        
                        editView.UpdateEditViewField("c1068d19-8351-4cd1-976c-5bed86f0403f", value, value, ActionTrigger.Operation, fieldOperationOid + ":" + operation.Oid);
                    }
                }

            };
            return operation;
        }

        /// <summary>
        /// Looks up a float by the region value and writes it to the hourly wage field.
        /// OperationAction also accepts plain lambdas that return nothing, so this async lambda
        /// runs as a void-returning delegate. The action returns to its invoker at the first
        /// pending await, and the field is written only after the lookup completes. Exceptions from
        /// the lookup are not returned to the invoker.
        /// </summary>
        private Operation SetEmployeeHourlyWageByRegion(IEditView editView, string fieldOperationOid)
        {
            Operation operation = new Operation { Oid= "0084c5f1-0a33-4825-894f-fb1b86e5cf2d" };

            operation.OperationAction = async () => {

                object valueEmployeeRegionObject = editView.GetEditViewField("cd7399f3-d288-46a4-ba8b-e2211f8419c4")?.Value;

                // A null or empty region skips the lookup entirely and leaves the wage unchanged.
                if (valueEmployeeRegionObject is string valueEmployeeRegion && !string.IsNullOrEmpty(valueEmployeeRegion))
                {

                    // The first two arguments are fixed ids and the region string is the lookup
                    // key. GetFloatByWsValue converts the returned value into the float type that
                    // CalcEmployeeWage checks for.
                    float valueHourlyWage = ConnectionHelper.GetFloatByWsValue(await ServiceHelper.LookupFieldValue("5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", "fdaaf36b-6d09-4031-a13f-a960dbe1aa1b", valueEmployeeRegion));

                    editView.UpdateEditViewField("41315c21-9c6d-462f-98c7-422c272d8ed1", valueHourlyWage, valueHourlyWage, ActionTrigger.Operation, fieldOperationOid + ":" + operation.Oid);
                }

            };
            return operation;
        }

        /// <summary>
        /// Uses the same lookup as the wage builder, with the same first id and region key but a
        /// different second id. The result goes to the calculated hourly rate field, which
        /// CalcEmployeeCosts reads.
        /// </summary>
        private Operation SetEmployeeCalculatedHourlyRateByRegion(IEditView editView, string fieldOperationOid)
        {
            Operation operation = new Operation { Oid= "bbacc377-033f-4957-979e-66dd92dabf33" };

            // Async for the same reason as the wage lookup, so the rate field is written only
            // after the await resumes.
            operation.OperationAction = async () => {

                object valueEmployeeRegionObject = editView.GetEditViewField("cd7399f3-d288-46a4-ba8b-e2211f8419c4")?.Value;

                if (valueEmployeeRegionObject is string valueEmployeeRegion && !string.IsNullOrEmpty(valueEmployeeRegion))
                {

                    float valueEmployeeCalculatedHourlyRate = ConnectionHelper.GetFloatByWsValue(await ServiceHelper.LookupFieldValue("5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", "e82d6f45-935a-41d0-9407-a15bbcad3921", valueEmployeeRegion));

                    editView.UpdateEditViewField("5ac912f3-e52d-42f1-b66b-e16c0407d01d", valueEmployeeCalculatedHourlyRate, valueEmployeeCalculatedHourlyRate, ActionTrigger.Operation, fieldOperationOid + ":" + operation.Oid);
                }

            };
            return operation;
        }

        /// <summary>
        /// Sets target hours from the working time schedule for the weekday of the date field. Only
        /// DayOfWeek is used, so any two dates on the same weekday give the same hours.
        /// </summary>
        private Operation SetTargetHoursFromWorkingTimeScheduleByDate(IEditView editView, string fieldOperationOid)
        {
            Operation operation = new Operation { Oid= "e4a2f790-8f1c-4442-b488-a27db7197787" };

            // Async because both schedule helpers are awaited, one after the other.
            operation.OperationAction = async () => {
                
                object valueDateObject = editView.GetEditViewField("b6287ea9-a343-41d7-ad4f-c57f952d4acc")?.Value;

                //Get date from field value and deconstruct them into Day Month Year
                if (valueDateObject is DateTime)
                {
                    DateTime valueDate = (DateTime)valueDateObject;

                    object valueWorkingTimeRuleScheduleObject = editView.GetEditViewField("fcce89a8-cdef-4933-a09d-3282fc0894ed")?.Value;

                    // The schedule field must hold a non-empty string, which is passed unchanged
                    // to each FunctionHelper schedule call.
                    if (valueWorkingTimeRuleScheduleObject is string valueWorkingTimeRuleSchedule && !string.IsNullOrEmpty(valueWorkingTimeRuleSchedule))
                    {
                        //Check whether this day of week is active in the schedule, otherwise break 
                        if (!await FunctionHelper.AvailabilityScheduleDayIsActive(valueDate.DayOfWeek, valueWorkingTimeRuleSchedule))
                        {
                            // An inactive weekday returns without writing, so the target hours
                            // field keeps its previous value and is not reset to zero.
                            return;
                        }
                        // The awaited result is a float, the type CalcTimeAccountHours checks for
                        // when it reads target hours.
                        float valueTargetHours = await FunctionHelper.AvailabilityScheduleDayHours(valueDate.DayOfWeek, valueWorkingTimeRuleSchedule);

                        editView.UpdateEditViewField("8d30a59d-3aca-4cb1-81cc-13311f92666e", valueTargetHours, valueTargetHours, ActionTrigger.Operation, fieldOperationOid + ":" + operation.Oid);
                    }
                }

            };
            return operation;
        }

        /// <summary>
        /// Multiplies the hourly wage field by the applied hours field and writes the product, e.g.
        /// 20 × 8.5 = 170. Both inputs must be boxed floats; if either is missing, the wage field
        /// stays as it was.
        /// </summary>
        private Operation CalcEmployeeWage(IEditView editView, string fieldOperationOid)
        {
            Operation operation = new Operation { Oid= "25adc652-ac86-4f0a-870a-fb35e5226105" };

            operation.OperationAction = () => {

                object valueWageObject = editView.GetEditViewField("41315c21-9c6d-462f-98c7-422c272d8ed1")?.Value;

                if (valueWageObject is float)
                {
                    float valueWage = (float)valueWageObject;
                    
                    // Reads the applied hours field, not the CalcHours output directly; the two
                    // are equal only through SetAppliedHoursForCostsFromHours.
                    object valueHoursObject = editView.GetEditViewField("d8b65b52-43cd-499f-beeb-43c8e84c66bf")?.Value; ;

                    if(valueHoursObject is float)
                    {
                        float valueHours = (float)valueHoursObject;

                        float wage = (valueWage) * valueHours;

                        editView.UpdateEditViewField("296182ad-a2c9-402b-a01b-1df67a1240a3", wage, wage , ActionTrigger.Operation, fieldOperationOid + ":" + operation.Oid);
                    }
                }

            };
            return operation;
        }

        /// <summary>
        /// Has the same shape as CalcEmployeeWage but uses the calculated hourly rate, e.g. rate 35
        /// × 8.5 hours = 297.5 written to the costs field. Both share the applied hours input,
        /// which is why that field's case registers both.
        /// </summary>
        private Operation CalcEmployeeCosts(IEditView editView, string fieldOperationOid)
        {
            Operation operation = new Operation { Oid= "6a271f30-3be7-4139-881c-2705def26aaa" };

            operation.OperationAction = () => {

                object valueEmployeeCalculatedHourlyRateObject = editView.GetEditViewField("5ac912f3-e52d-42f1-b66b-e16c0407d01d")?.Value;

                if (valueEmployeeCalculatedHourlyRateObject is float)
                {
                    float valueEmployeeCalculatedHourlyRate = (float)valueEmployeeCalculatedHourlyRateObject;

                    object valueAppliedHoursForCostsObject = editView.GetEditViewField("d8b65b52-43cd-499f-beeb-43c8e84c66bf")?.Value; ;

                    if (valueAppliedHoursForCostsObject is float)
                    {
                        float valueAppliedHoursForCosts = (float)valueAppliedHoursForCostsObject;

                        float costs = (valueEmployeeCalculatedHourlyRate) * valueAppliedHoursForCosts;

                        editView.UpdateEditViewField("4802e196-41a4-49e3-ae60-d7256b3982b4", costs, costs , ActionTrigger.Operation, fieldOperationOid + ":" + operation.Oid);
                    }
                }

            };
            return operation;
        }

        #region Window Time and Break Operations

        /// <summary>
        /// Builds an operation with a Restriction. Its Condition reads the field the switch labels
        /// Begin Time and the one labelled End Time, and it is true only when end ≤ begin. The
        /// action then sets end to begin plus 30 minutes, e.g. begin 08:00 and end 07:30 give end
        /// 08:30. If either field is missing, the condition is false.
        /// </summary>
        private Operation CorrectEndTimeIfLaterThanBeginTime(IEditView editView, string fieldOperationOid)
        {
            Operation operation = new Operation { Oid= "e67c785d-5697-4251-b99c-306bdeff6617" };
            operation.Restriction = new Restriction{
                Condition = () => {

                    object valueBeginTimeObject = editView.GetEditViewField("4d24d5c3-0052-4cbc-8754-71d84bab8560")?.Value;

                    if (valueBeginTimeObject is TimeSpan)
                    {
                        TimeSpan valueBeginTime = (TimeSpan)valueBeginTimeObject;

                        object valueEndTimeObject = editView.GetEditViewField("0ee39b32-3c53-4869-852a-67db281835d4")?.Value;

                        if (valueEndTimeObject is TimeSpan)
                        {
                            TimeSpan valueEndTime = (TimeSpan)valueEndTimeObject;

                            // Equal times also satisfy the condition, so a zero-length window is
                            // moved as well.
                            return valueEndTime <= valueBeginTime;
                        }
                    }

                    return false;
                }
            };

            // The action reads the begin field again on its own and never looks at the end field;
            // the comparison exists only in the condition.
            operation.OperationAction = () => {

                object valueBeginTimeObject = editView.GetEditViewField("4d24d5c3-0052-4cbc-8754-71d84bab8560")?.Value;

                if (valueBeginTimeObject is TimeSpan)
                {
                    TimeSpan valueBeginTime = (TimeSpan)valueBeginTimeObject;

                    TimeSpan valueEndTime = valueBeginTime.Add(new TimeSpan(0,30,0));                    

                    // Writes into the end field, which has its own case below registering CalcEnd
                    // and CalcHours.
                    editView.UpdateEditViewField("0ee39b32-3c53-4869-852a-67db281835d4", valueEndTime, valueEndTime , ActionTrigger.Operation, fieldOperationOid + ":" + operation.Oid);

                    }
                }

            ;
            return operation;
        }

        /// <summary>
        /// Combines the calendar day of the date field with the hours and minutes of the begin time
        /// field, and writes the resulting DateTime to the begin date-time field. Seconds are set
        /// to zero and any Days part of the TimeSpan is dropped, so begin 08:15:40 on day D gives D
        /// 08:15:00.
        /// </summary>
        private Operation CalcBegin(IEditView editView, string fieldOperationOid)
        {
            Operation operation = new Operation { Oid= "ddecc73d-5d9b-4450-8c16-43fd8a2e63aa" };

            operation.OperationAction = () => {

                object valueBeginTimeObject = editView.GetEditViewField("4d24d5c3-0052-4cbc-8754-71d84bab8560")?.Value;

                
                if (valueBeginTimeObject is TimeSpan)
                {
                    TimeSpan valueBeginTime = (TimeSpan)valueBeginTimeObject;

                    object valueDateObject = editView.GetEditViewField("b6287ea9-a343-41d7-ad4f-c57f952d4acc")?.Value;
                    
                    //Get date from field value and deconstruct them into Days Months Years
                    if (valueDateObject is DateTime)
                    {
                        DateTime valueDate = (DateTime)valueDateObject;
                        
                        // This constructor produces DateTimeKind.Unspecified, whatever Kind the
                        // date field's value had.
                        DateTime beginDateTime = new DateTime(valueDate.Year, valueDate.Month, valueDate.Day, valueBeginTime.Hours, valueBeginTime.Minutes, 0);

                        editView.UpdateEditViewField("55843ced-874f-4f90-b027-12bfe3d058e3", beginDateTime , beginDateTime , ActionTrigger.Operation, fieldOperationOid + ":" + operation.Oid);
                    }
                }

            };
            return operation;
        }

        /// <summary>
        /// Builds the end date-time the same way from the end time field, then moves it to the next
        /// day when begin is strictly after end. Begin 22:00 and end 06:00 on day D yield D+1
        /// 06:00, while begin 08:00 and end 17:00 stay on D.
        /// </summary>
        private Operation CalcEnd(IEditView editView, string fieldOperationOid)
        {
            Operation operation = new Operation { Oid= "af734472-4c0c-49f3-a795-14a4fbca8c55" };

            operation.OperationAction = () => {

                object valueEndTimeObject = editView.GetEditViewField("0ee39b32-3c53-4869-852a-67db281835d4")?.Value;

                if (valueEndTimeObject is TimeSpan)
                {
                    TimeSpan valueEndTime = (TimeSpan)valueEndTimeObject;

                    object valueDateObject = editView.GetEditViewField("b6287ea9-a343-41d7-ad4f-c57f952d4acc")?.Value;

                    //Get date from field value and deconstruct them into Days Months Years
                    if (valueDateObject is DateTime)
                    {
                        DateTime valueDate = (DateTime)valueDateObject;

                        object valueBeginTimeObject = editView.GetEditViewField("4d24d5c3-0052-4cbc-8754-71d84bab8560")?.Value;

                        if (valueBeginTimeObject is TimeSpan)
                        {

                            TimeSpan valueBeginTime = (TimeSpan)valueBeginTimeObject;

                            DateTime endDateTime = new DateTime(valueDate.Year, valueDate.Month, valueDate.Day, valueEndTime.Hours, valueEndTime.Minutes, 0);

                            // The comparison is strict, so equal begin and end times keep the end
                            // on the date's own day.
                            if (valueBeginTime > valueEndTime)
                            {
                                // AddDays handles month and year ends, e.g. the last day of a
                                // month rolls into the first day of the next.
                                endDateTime = endDateTime.AddDays(1);
                            }

                            editView.UpdateEditViewField("827198e3-cfe0-4ca0-8977-736356f0e961", endDateTime, endDateTime, ActionTrigger.Operation, fieldOperationOid + ":" + operation.Oid);
                        }
                    }
                }

            };
            return operation;
        }

        /// <summary>
        /// Writes the schedule's begin time for the date's weekday into the begin time field,
        /// skipping inactive days like the target hours builder does.
        /// </summary>
        private Operation SetBeginTimeFromWorkingTimeScheduleByDate(IEditView editView, string fieldOperationOid)
        {
            Operation operation = new Operation { Oid= "4d2862d7-3a60-467b-b877-286362f1e7b8" };

            operation.OperationAction = async () => {
                
                object valueDateObject = editView.GetEditViewField("b6287ea9-a343-41d7-ad4f-c57f952d4acc")?.Value;

                //Get date from field value and deconstruct them into Day Month Year
                if (valueDateObject is DateTime)
                {
                    DateTime valueDate = (DateTime)valueDateObject;

                    object valueWorkingTimeRuleScheduleObject = editView.GetEditViewField("fcce89a8-cdef-4933-a09d-3282fc0894ed")?.Value;

                    if (valueWorkingTimeRuleScheduleObject is string valueWorkingTimeRuleSchedule && !string.IsNullOrEmpty(valueWorkingTimeRuleSchedule))
                    {
                        //Check whether this day of week is active in the schedule, otherwise break 
                        if (!await FunctionHelper.AvailabilityScheduleDayIsActive(valueDate.DayOfWeek, valueWorkingTimeRuleSchedule))
                        {
                            // On an inactive day, the begin time keeps whatever value was already
                            // in the field.
                            return;
                        }

                        // The helper returns a DateTime; only its TimeOfDay is stored below, as
                        // the TimeSpan type that CalcBegin, CalcEnd and CalcHours check for.
                        DateTime valueBeginOp = await FunctionHelper.AvailabilityScheduleDayBegin(valueDate.DayOfWeek, valueWorkingTimeRuleSchedule);

                        // Stores only TimeOfDay, so the helper's date part is dropped and the
                        // value is written as a TimeSpan.
                        editView.UpdateEditViewField("4d24d5c3-0052-4cbc-8754-71d84bab8560", valueBeginOp.TimeOfDay, valueBeginOp.TimeOfDay, ActionTrigger.Operation, fieldOperationOid + ":" + operation.Oid);
                    }
                }

            };
            return operation;
        }

        /// <summary>
        /// Mirrors the begin builder for the end time field. Here the local named valueBeginOp
        /// holds the schedule's end time.
        /// </summary>
        private Operation SetEndTimeFromWorkingTimeScheduleByDate(IEditView editView, string fieldOperationOid)
        {
            Operation operation = new Operation { Oid= "33f2fee9-5a48-4997-bf4e-878555e45ac1" };

            operation.OperationAction = async () => {

                object valueDateObject = editView.GetEditViewField("b6287ea9-a343-41d7-ad4f-c57f952d4acc")?.Value;

                //Get date from field value and deconstruct them into Day Month Year
                if (valueDateObject is DateTime)
                {
                    DateTime valueDate = (DateTime)valueDateObject;

                    object valueWorkingTimeRuleScheduleObject = editView.GetEditViewField("fcce89a8-cdef-4933-a09d-3282fc0894ed")?.Value;

                    if (valueWorkingTimeRuleScheduleObject is string valueWorkingTimeRuleSchedule && !string.IsNullOrEmpty(valueWorkingTimeRuleSchedule))
                    {
                        //Check whether this day of week is active in the schedule, otherwise break 
                        if (!await FunctionHelper.AvailabilityScheduleDayIsActive(valueDate.DayOfWeek, valueWorkingTimeRuleSchedule))
                        {
                            // An inactive weekday leaves the end time field unchanged.
                            return;
                        }

                        DateTime valueBeginOp = await FunctionHelper.AvailabilityScheduleDayEnd(valueDate.DayOfWeek, valueWorkingTimeRuleSchedule);

                        editView.UpdateEditViewField("0ee39b32-3c53-4869-852a-67db281835d4", valueBeginOp.TimeOfDay, valueBeginOp.TimeOfDay, ActionTrigger.Operation, fieldOperationOid + ":" + operation.Oid);
                    }
                }

            };
            return operation;
        }

        /// <summary>
        /// Writes the schedule's break for the weekday into the break field as an int, the type
        /// CalcHours requires for the break.
        /// </summary>
        private Operation SetBreakFromWorkingTimeScheduleByDate(IEditView editView, string fieldOperationOid)
        {
            Operation operation = new Operation { Oid= "842b2166-93c6-4b24-aef3-969f11ed2e99" };

            operation.OperationAction = async () => {

                object valueDateObject = editView.GetEditViewField("b6287ea9-a343-41d7-ad4f-c57f952d4acc")?.Value;

                //Get date from field value and deconstruct them into Day Month Year
                if (valueDateObject is DateTime)
                {
                    DateTime valueDate = (DateTime)valueDateObject;

                    object valueWorkingTimeRuleScheduleObject = editView.GetEditViewField("fcce89a8-cdef-4933-a09d-3282fc0894ed")?.Value;

                    if (valueWorkingTimeRuleScheduleObject is string valueWorkingTimeRuleSchedule && !string.IsNullOrEmpty(valueWorkingTimeRuleSchedule))
                    {
                        //Check whether this day of week is active in the schedule, otherwise break 
                        if (!await FunctionHelper.AvailabilityScheduleDayIsActive(valueDate.DayOfWeek, valueWorkingTimeRuleSchedule))
                        {
                            // An inactive weekday leaves the break field unchanged.
                            return;
                        }

                        //Get int for Break 
                        int valueBreak = await FunctionHelper.AvailabilityScheduleDayBreak(valueDate.DayOfWeek, valueWorkingTimeRuleSchedule);

                        // The break field has its own case, which registers CalcHours.
                        editView.UpdateEditViewField("547c4e2a-3e71-4e4b-8b62-48dbe0a07d5c", valueBreak, valueBreak, ActionTrigger.Operation, fieldOperationOid + ":" + operation.Oid);
                    }
                }

            };
            return operation;
        }

        #endregion
        
        /// <summary>
        /// Maps a changed field id to the operations it triggers and returns null for any other id,
        /// so callers must handle null rather than an empty array. Each case builds new Operation
        /// closures over editView and pairs each action with ExecutionEvent.ValueChangedOfAnyKind.
        /// Each entry's Oid equals the fieldOperationOid passed to its builder, so it also appears
        /// before the colon in that operation's update tag.
        /// </summary>
        public ValueChangeAssignedOperation[] GetOperations(string fieldId, IEditView editView)
        {
            switch (fieldId)
            {
                // A new date recomputes the begin and end date-times, reapplies the schedule's
                // begin, end, break and target hours for the weekday, and sets the year. CalcBegin
                // and CalcEnd are listed first and read the time fields as they stand. The async
                // schedule operations write new times only after their awaits, into fields that
                // have their own cases below.
                case "b6287ea9-a343-41d7-ad4f-c57f952d4acc": //Date

                    Operation setYear = SetYear(editView, "8833fb07-1895-4d05-b621-0533ae65806c");
                    Operation calcBegin = CalcBegin(editView, "90ef917f-e446-4375-b256-3a6de5323345");
                    Operation calcEnd = CalcEnd(editView, "c76d8d0b-a6d5-4453-9d49-4fa6da5842df");

                    Operation setBeginTimeFromWorkingTimeScheduleByDate = SetBeginTimeFromWorkingTimeScheduleByDate(editView, "21a51910-2982-4da6-ba38-8f7b31238c66");
                    Operation setEndTimeFromWorkingTimeScheduleByDate = SetEndTimeFromWorkingTimeScheduleByDate(editView, "87a92480-0509-4cae-9f51-c5ea6946e4b7");
                    Operation setBreakFromWorkingTimeScheduleByDate = SetBreakFromWorkingTimeScheduleByDate(editView, "f7f59f73-47c0-40b3-abd3-623a19e6a886");
                    Operation setTargetHoursFromWorkingTimeScheduleByDate = SetTargetHoursFromWorkingTimeScheduleByDate(editView, "a8dd1d13-9ec6-40b5-a662-8fc8db374972");

                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation{ Name = nameof(CalcBegin), Oid = "90ef917f-e446-4375-b256-3a6de5323345", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , calcBegin.OperationAction) },
                        new ValueChangeAssignedOperation{ Name = nameof(CalcEnd), Oid = "c76d8d0b-a6d5-4453-9d49-4fa6da5842df", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , calcEnd.OperationAction) },
                        new ValueChangeAssignedOperation{ Name = nameof(SetBeginTimeFromWorkingTimeScheduleByDate), Oid= "21a51910-2982-4da6-ba38-8f7b31238c66" , ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, setBeginTimeFromWorkingTimeScheduleByDate.OperationAction)},
                        new ValueChangeAssignedOperation{ Name = nameof(SetEndTimeFromWorkingTimeScheduleByDate), Oid= "87a92480-0509-4cae-9f51-c5ea6946e4b7" , ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, setEndTimeFromWorkingTimeScheduleByDate.OperationAction)},
                        new ValueChangeAssignedOperation{ Name = nameof(SetBreakFromWorkingTimeScheduleByDate), Oid= "f7f59f73-47c0-40b3-abd3-623a19e6a886" , ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, setBreakFromWorkingTimeScheduleByDate.OperationAction)},
                        new ValueChangeAssignedOperation{ Name = nameof(SetTargetHoursFromWorkingTimeScheduleByDate), Oid= "a8dd1d13-9ec6-40b5-a662-8fc8db374972" , ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, setTargetHoursFromWorkingTimeScheduleByDate.OperationAction)},
                        new ValueChangeAssignedOperation{ Name = nameof(SetYear), Oid = "8833fb07-1895-4d05-b621-0533ae65806c", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , setYear.OperationAction) },
                    };              

                // A new begin time updates both date-times, because CalcEnd's next-day rule
                // compares against begin, and recomputes hours. Locals declared in the date case
                // stay in scope across the whole switch block, so they are reassigned here without
                // a type.
                case "4d24d5c3-0052-4cbc-8754-71d84bab8560": //Begin Time

                    calcBegin = CalcBegin(editView, "518acc7d-0ed7-4456-a289-8e29aa3e22d7");
                    calcEnd = CalcEnd(editView, "d36b606f-f8b1-424a-a550-abdb0421c777");
                    Operation calcHours = CalcHours(editView, "c4ffa0e1-c743-476a-bc95-2b284f5c7a7d");

                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation{ Name = nameof(CalcBegin), Oid = "518acc7d-0ed7-4456-a289-8e29aa3e22d7", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , calcBegin.OperationAction) },
                        new ValueChangeAssignedOperation{ Name = nameof(CalcEnd), Oid = "d36b606f-f8b1-424a-a550-abdb0421c777", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , calcEnd.OperationAction) },
                        new ValueChangeAssignedOperation{ Name = nameof(CalcHours), Oid = "c4ffa0e1-c743-476a-bc95-2b284f5c7a7d", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , calcHours.OperationAction) },                    
                    };

                // Changing the end time leaves the begin date-time alone; only the end date-time
                // and the hours depend on it.
                case "0ee39b32-3c53-4869-852a-67db281835d4": //End Time
                    
                    calcEnd = CalcEnd(editView, "abfa9345-a188-4149-890c-526ab51b0d3d");
                    calcHours = CalcHours(editView, "ed2c595d-cdf4-4ff5-91f5-b60bab8fdb22");
                    
                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation{ Name = nameof(CalcEnd), Oid = "abfa9345-a188-4149-890c-526ab51b0d3d", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , calcEnd.OperationAction) },
                        new ValueChangeAssignedOperation{ Name = nameof(CalcHours), Oid = "ed2c595d-cdf4-4ff5-91f5-b60bab8fdb22", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , calcHours.OperationAction) },                    
                    };

                // The break is used only by CalcHours, so it is the only operation registered
                // here.
                case "547c4e2a-3e71-4e4b-8b62-48dbe0a07d5c": //Break
                    
                    calcHours = CalcHours(editView, "3b4d48cb-9698-4a7f-9295-6a74f766653d");

                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation{ Name = nameof(CalcHours), Oid = "3b4d48cb-9698-4a7f-9295-6a74f766653d", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , calcHours.OperationAction) },                    
                    };

                // Hours, the output of CalcHours, feed both copies: actual hours for the time
                // account and applied hours for costs.
                case "7bc7ec05-be1d-48e7-807b-da9f86eb11e3": //Target Hours

                    Operation setAppliedHoursForCostsFromHours = SetAppliedHoursForCostsFromHours(editView, "29e07bc7-5ed0-4c3c-8364-d7f3a0dfc3f6");
                    Operation setActualHoursFromHours = SetActualHoursFromHours(editView, "24a56d79-80c5-4cc4-a5df-8d1f34c63345");

                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation{ Name = nameof(SetActualHoursFromHours), Oid= "24a56d79-80c5-4cc4-a5df-8d1f34c63345" , ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, setActualHoursFromHours.OperationAction)},
                        new ValueChangeAssignedOperation{ Name = nameof(SetAppliedHoursForCostsFromHours), Oid = "29e07bc7-5ed0-4c3c-8364-d7f3a0dfc3f6", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , setAppliedHoursForCostsFromHours.OperationAction) }, 
                    };
                // When actual hours change, the balance is recomputed against target hours.
                case "f01c169e-62d7-49c0-be78-51a42454d8de": //Recorded Hours

                    Operation calcTimeAccountHours = CalcTimeAccountHours(editView, "82a6dddd-a98d-410a-8fbd-38cde1520fbc");

                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation{ Name = nameof(CalcTimeAccountHours), Oid = "82a6dddd-a98d-410a-8fbd-38cde1520fbc", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , calcTimeAccountHours.OperationAction) }, 
                    };

                // When target hours change, the same balance is recalculated. A separate local
                // name is needed because calcTimeAccountHours is already declared in this switch
                // block.
                case "8d30a59d-3aca-4cb1-81cc-13311f92666e": //Operation Target hours

                    Operation calcTimeAccountHours2 = CalcTimeAccountHours(editView, "93ccac1b-3468-4677-8cc5-6b500a428807");
                    
                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation{ Name = nameof(CalcTimeAccountHours), Oid = "93ccac1b-3468-4677-8cc5-6b500a428807", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , calcTimeAccountHours2.OperationAction) }, 
                    };

                // A region change reruns the four schedule operations, which read the date and
                // schedule fields rather than the region, plus the two region lookups for wage and
                // calculated rate. All six actions are async.
                case "cd7399f3-d288-46a4-ba8b-e2211f8419c4": //Employee - Region

                    Operation setBeginTimeFromWorkingTimeScheduleByDate2 = SetBeginTimeFromWorkingTimeScheduleByDate(editView, "213b5e2b-3a85-4739-9022-016485e4bb24" );
                    Operation setEndTimeFromWorkingTimeScheduleByDate2 = SetEndTimeFromWorkingTimeScheduleByDate(editView, "66996aa4-7d91-4d7c-aea5-2317ab581fe1");
                    Operation setBreakFromWorkingTimeScheduleByDate2 = SetBreakFromWorkingTimeScheduleByDate(editView, "1d2d9aed-4555-4e19-9c90-6f6db93b8f95");
                    Operation setTargetHoursFromWorkingTimeScheduleByDate2 = SetTargetHoursFromWorkingTimeScheduleByDate(editView, "4cc79292-ca15-47e2-9f8b-c2e145b6e1c5");
                    Operation setEmployeeHourlyWageByRegion = SetEmployeeHourlyWageByRegion(editView, "6a9135cd-c57e-4e14-bd13-bb8a6ca559c4");
                    Operation setEmployeeCalculatedHourlyRateByRegion = SetEmployeeCalculatedHourlyRateByRegion(editView, "37acad4d-20c5-4754-8dc4-562a03c50335");

                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation{ Name = nameof(SetBeginTimeFromWorkingTimeScheduleByDate), Oid= "213b5e2b-3a85-4739-9022-016485e4bb24" , ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, setBeginTimeFromWorkingTimeScheduleByDate2.OperationAction)},
                        new ValueChangeAssignedOperation{ Name = nameof(SetEndTimeFromWorkingTimeScheduleByDate), Oid= "66996aa4-7d91-4d7c-aea5-2317ab581fe1" , ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, setEndTimeFromWorkingTimeScheduleByDate2.OperationAction)},
                        new ValueChangeAssignedOperation{ Name = nameof(SetBreakFromWorkingTimeScheduleByDate), Oid= "1d2d9aed-4555-4e19-9c90-6f6db93b8f95" , ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, setBreakFromWorkingTimeScheduleByDate2.OperationAction)},
                        new ValueChangeAssignedOperation{ Name = nameof(SetTargetHoursFromWorkingTimeScheduleByDate), Oid= "4cc79292-ca15-47e2-9f8b-c2e145b6e1c5" , ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, setTargetHoursFromWorkingTimeScheduleByDate2.OperationAction)},

                        new ValueChangeAssignedOperation{ Name = nameof(SetEmployeeHourlyWageByRegion), Oid = "6a9135cd-c57e-4e14-bd13-bb8a6ca559c4", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , setEmployeeHourlyWageByRegion.OperationAction) },
                        new ValueChangeAssignedOperation{ Name = nameof(SetEmployeeCalculatedHourlyRateByRegion), Oid = "37acad4d-20c5-4754-8dc4-562a03c50335", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , setEmployeeCalculatedHourlyRateByRegion.OperationAction) },
                    };

                // When the hourly wage changes, only the wage is recomputed; costs use a different
                // rate and are not touched.
                case "41315c21-9c6d-462f-98c7-422c272d8ed1": //Operation Employee Hourly Wage

                    Operation calcEmployeeWage = CalcEmployeeWage(editView, "961edb5c-2b96-4b36-80b9-202828949b05");

                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation{ Name = nameof(CalcEmployeeWage), Oid = "961edb5c-2b96-4b36-80b9-202828949b05", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , calcEmployeeWage.OperationAction) }, 
                    };

                // When the calculated rate changes, only the costs depend on it.
                case "5ac912f3-e52d-42f1-b66b-e16c0407d01d": //Operation Employee Calculated Hourly Rate

                    Operation calcEmployeeCosts = CalcEmployeeCosts(editView, "ae5798c4-3263-4997-a641-8a76e0a8e805");

                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation{ Name = nameof(CalcEmployeeCosts), Oid = "ae5798c4-3263-4997-a641-8a76e0a8e805", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , calcEmployeeCosts.OperationAction) }, 
                    };
                // Applied hours enter both products, so wage and costs are recomputed together.
                case "d8b65b52-43cd-499f-beeb-43c8e84c66bf": //Applied Hours For Costs

                    calcEmployeeWage = CalcEmployeeWage(editView, "9f908212-280a-4b83-bf15-00239bd9b4e8");
                    calcEmployeeCosts = CalcEmployeeCosts(editView, "1a62b6c8-f20e-42ca-b99f-1273f237f3be");

                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation{ Name = nameof(CalcEmployeeWage), Oid = "9f908212-280a-4b83-bf15-00239bd9b4e8", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , calcEmployeeWage.OperationAction) }, 
                        new ValueChangeAssignedOperation{ Name = nameof(CalcEmployeeCosts), Oid = "1a62b6c8-f20e-42ca-b99f-1273f237f3be", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind , calcEmployeeCosts.OperationAction) }, 
                    };
            }

            // Reached only for field ids that have no case above.
            return null;
        }
    }
}
