/*
 * Builds operations for a task editor that keep a boolean field and an integer completion field in
 * step, and that stamp a date field when the boolean is set. GetOperations is the entry point:
 * given a changed field id, it returns the operations assigned to that field, each wrapping an
 * action built by one of the private factories. Every action writes through
 * IEditView.UpdateEditViewField with ActionTrigger.Operation and a source string that joins the
 * assigned operation's Oid and the factory's Oid.
 */
using System;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;
namespace fenriRen.Views.DefaultEditor.Operations
{
    class TaskOperation
    {
        ///<summary>
        ///Set completion to 100 if finished is checked. 
        ///</summary>
        private Operation SetCompletionByFinished(IEditView editView, string fieldOperationOid)
        {
            // The source string passed on each write has the form "assigned Oid:this Oid", with
            // fieldOperationOid supplied by GetOperations.
            return new Operation {
                Oid = "1148c0d2-7c4c-415c-b7f4-0760315a5add",
                OperationAction = () => {
                    // The nullable cast plus the null-conditional sends a missing field or a null
                    // value to the else branch; only an explicit true writes 100, and anything
                    // else writes 50 rather than 0.
                    if((bool?)editView.GetEditViewField("8aef988e-50fb-41ce-a3e9-ea061cfa93e2")?.Value == true)
                        editView.UpdateEditViewField("65df75e0-fb17-441a-83e3-165c8bf53e9d", 100, 100, ActionTrigger.Operation, $"{fieldOperationOid}:1148c0d2-7c4c-415c-b7f4-0760315a5add");
                    else
                        editView.UpdateEditViewField("65df75e0-fb17-441a-83e3-165c8bf53e9d", 50, 50, ActionTrigger.Operation, $"{fieldOperationOid}:1148c0d2-7c4c-415c-b7f4-0760315a5add");
                }
            };
        }
        
        private Operation SetFinishedByCompletion(IEditView editView, string fieldOperationOid)
        {
            return new Operation {
                Oid = "6b5107af-3771-406b-a691-3b6614fa49cf",
                OperationAction = () => {
                    // The pattern match fails for a null or non-int value, so anything other than
                    // exactly 100 writes false; for example, 99 clears the flag.
                    if(editView.GetEditViewField("65df75e0-fb17-441a-83e3-165c8bf53e9d").Value is int completion && completion == 100)
                        editView.UpdateEditViewField("8aef988e-50fb-41ce-a3e9-ea061cfa93e2", true, true, ActionTrigger.Operation, $"{fieldOperationOid}:6b5107af-3771-406b-a691-3b6614fa49cf");
                    else
                        editView.UpdateEditViewField("8aef988e-50fb-41ce-a3e9-ea061cfa93e2", false, false, ActionTrigger.Operation, $"{fieldOperationOid}:6b5107af-3771-406b-a691-3b6614fa49cf");
                }
            };
        }
        ///<summary>
        ///Set finished to today if finished is checked. 
        ///</summary>
        private Operation SetFinishedOnToToday(IEditView editView, string fieldOperationOid)
        {
            return new Operation {
                Oid = "20aa216c-5033-4a80-a1e6-362aaeaad447",
                OperationAction = () => {
                    // The current local time is written unconditionally here; the check that the
                    // flag is true lives in the Restriction that GetOperations attaches.
                    editView.UpdateEditViewField("36143979-989f-49e2-83fc-0b5aa4617926", DateTime.Now, DateTime.Now, ActionTrigger.Operation, $"{fieldOperationOid}:20aa216c-5033-4a80-a1e6-362aaeaad447");
                }
            };
        }

        /// <summary>
        /// Returns null, not an empty array, for any field id without operations, so callers must
        /// check for null.
        /// </summary>
        public ValueChangeAssignedOperation[] GetOperations(string fieldId, IEditView editView)
        {
            switch (fieldId) {
                case "8aef988e-50fb-41ce-a3e9-ea061cfa93e2":
                    // The flag field gets two operations: the date stamp fires on any kind of
                    // value change but only while its AdditionalCondition reads true, and the
                    // completion update fires only on user input.
                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation
                        { Name = "SetFinishedOnToToday", Oid = "27c851d9-f576-4dfa-9f60-034736fffb24" , ExtendedProperties = new OperationExtendedProperties(executionEvent :ExecutionEvent.ValueChangedOfAnyKind, editViewsOperationOperation :SetFinishedOnToToday(editView, "27c851d9-f576-4dfa-9f60-034736fffb24").OperationAction), Restriction = new Restriction { AdditionalCondition = () => { return (bool?)editView.GetEditViewField("8aef988e-50fb-41ce-a3e9-ea061cfa93e2")?.Value == true; }}},
                        new ValueChangeAssignedOperation
                        { Name = "SetCompletionByFinished", Oid = "be6fd7a4-162c-4ed6-8061-02287ab3e6c3" , ExtendedProperties = new OperationExtendedProperties(executionEvent :ExecutionEvent.ValueChangedByUserInput, editViewsOperationOperation :SetCompletionByFinished(editView, "be6fd7a4-162c-4ed6-8061-02287ab3e6c3").OperationAction)},
                    };
                case "65df75e0-fb17-441a-83e3-165c8bf53e9d":
                    // A user entering 100 in the completion field leads SetFinishedByCompletion to
                    // write true to the flag field, and entering 60 writes false.
                    return new ValueChangeAssignedOperation[] {
                        new ValueChangeAssignedOperation
                        { Name = "SetFinishedByCompletion", Oid = "316b762c-2de7-4892-b534-ca894bb4a032" , ExtendedProperties = new OperationExtendedProperties(executionEvent :ExecutionEvent.ValueChangedByUserInput, editViewsOperationOperation :SetFinishedByCompletion(editView, "316b762c-2de7-4892-b534-ca894bb4a032").OperationAction)},
                    };
                default:
                    return null;
            }
        }
    }
}
