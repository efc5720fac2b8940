/*
 * Links the begin, end and duration fields of a form so that editing one recomputes another.
 * GetOperations maps a field id to operations that fire on any value change. Each operation's
 * action reads fields through IEditView and writes the result back with UpdateEditViewField,
 * tagging the write with the assigned-operation oid joined to its own oid. A new begin shifts end
 * by the duration and recomputes duration, a new end recomputes duration, and a new duration
 * recomputes end.
 */
using System;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;

namespace fenriRen.Views.DefaultEditor.Operations
{

  internal class ContactNoteOperation
  {
    /// <summary>
    /// Builds the operations for one field id, each Operation being created fresh around the given
    /// editView; any other field id yields null.
    /// </summary>
    public ValueChangeAssignedOperation[] GetOperations(string fieldId, IEditView editView)
    {
      switch (fieldId)
      {
        case "2d656ba4-13a7-4251-80bd-9af5e3de28f4": //Beginn
          return new[] {
            new ValueChangeAssignedOperation(){ Name="CorrectEndForNewBegin", Oid="9db60737-4056-403b-9f1c-0c9ae2d8999d", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, CorrectEndForNewBegin(editView, "9db60737-4056-403b-9f1c-0c9ae2d8999d").OperationAction)},
            new ValueChangeAssignedOperation(){ Name="CalcDuration", Oid="c0b192b7-3ae2-4669-826f-ec61d5dc02d7", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, CalcDuration(editView, "c0b192b7-3ae2-4669-826f-ec61d5dc02d7").OperationAction)}};
        // The DefaultException here names the Oid of CalcEndFromDuration, the operation that
        // writes into end.
        case "206992e9-80bc-4457-9122-ca95646c096c": //Ende
          return new[] {
            new ValueChangeAssignedOperation() { Name="CalcDuration", Oid="c172295b-9887-4dbd-9e76-9dffde46651e", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, CalcDuration(editView, "c172295b-9887-4dbd-9e76-9dffde46651e").OperationAction),
            DefaultExceptions = new DefaultException[] {
              new DefaultException() { ExceptionCondition=ExceptionCondition.If, ActionKind=ActionKind.ValueEnteredBy, ActionTrigger= ActionTrigger.Operation, ActionOperationOid= "3fd0f9ca-f222-4d0c-ba1f-89ebe7ab99d4"}}}};
        // Its DefaultException names the operation oid assigned to end for CalcDuration, the one
        // that writes into duration, with the trigger set to AssignedOperation instead of
        // Operation.
        case "7467002f-ede8-4c4a-90d1-4c8bd28fb81c": //Dauer
          return new[] {
            new ValueChangeAssignedOperation(){ Name="CalcEndFromDuration", Oid="8ea6f5e0-fae9-4ed2-8358-74e1f46d3b5d", ExtendedProperties = new OperationExtendedProperties(ExecutionEvent.ValueChangedOfAnyKind, CalcEndFromDuration(editView, "8ea6f5e0-fae9-4ed2-8358-74e1f46d3b5d").OperationAction),
              DefaultExceptions = new DefaultException[] {
                new DefaultException() { ExceptionCondition=ExceptionCondition.If, ActionKind=ActionKind.ValueEnteredBy, ActionTrigger= ActionTrigger.AssignedOperation, ActionOperationOid= "c172295b-9887-4dbd-9e76-9dffde46651e"}}}};
      }
      return null;
    }

    /// <summary>
    /// The action only writes when both begin and end hold DateTime values; a missing field or
    /// another value type leaves duration untouched.
    /// </summary>
    Operation CalcDuration(IEditView editView, string fieldOperationOid)
    {
      return new Operation
      {
        Oid = "70160fca-5dc3-468b-aebb-5969512591a7",
        OperationAction = () => {
          if (editView.GetEditViewField("2d656ba4-13a7-4251-80bd-9af5e3de28f4")?.Value is DateTime begin)
          {
            if (editView.GetEditViewField("206992e9-80bc-4457-9122-ca95646c096c")?.Value is DateTime end)
            {
              // End minus begin, e.g. 11:00 − 09:30 = 1:30; an end before begin gives a negative
              // TimeSpan.
              var value= (end - begin);
                // The value is passed twice, and the trigger string joins the assigned-operation
                // oid and this operation's oid with a colon.
                editView.UpdateEditViewField("7467002f-ede8-4c4a-90d1-4c8bd28fb81c", value, value, ActionTrigger.Operation, fieldOperationOid+":70160fca-5dc3-468b-aebb-5969512591a7");
            }
          }
        },
        Restriction = new Restriction
        {
          Condition= () => { if(editView.GetEditViewField("2d656ba4-13a7-4251-80bd-9af5e3de28f4")?.Value != null) { if(editView.GetEditViewField("206992e9-80bc-4457-9122-ca95646c096c")?.Value != null) { return true; } } return false; }
        }
      };
    }

    Operation CalcEndFromDuration(IEditView editView, string fieldOperationOid)
    {
      return new Operation
      {
        Oid = "3fd0f9ca-f222-4d0c-ba1f-89ebe7ab99d4",
        OperationAction = () =>
        {
          // The field lookups have no null check here, so begin and duration must exist in the
          // view.
          if (editView.GetEditViewField("2d656ba4-13a7-4251-80bd-9af5e3de28f4").Value is DateTime begin)
            if (editView.GetEditViewField("7467002f-ede8-4c4a-90d1-4c8bd28fb81c").Value is TimeSpan duration)
            {
              // Begin plus duration, e.g. 09:00 + 1:30 = 10:30.
              var value = begin + duration;
              editView.UpdateEditViewField("206992e9-80bc-4457-9122-ca95646c096c", value, value, ActionTrigger.Operation, fieldOperationOid + ":3fd0f9ca-f222-4d0c-ba1f-89ebe7ab99d4");
            }
        }
      };
    }

    /// <summary>
    /// Same computation as CalcEndFromDuration, but its Restriction only allows it once end already
    /// has a value.
    /// </summary>
    Operation CorrectEndForNewBegin(IEditView editView, string fieldOperationOid)
    {
      return new Operation
      {
        Oid = "2867ec2f-2432-4998-a87a-778bf4748dff",
        OperationAction = () =>
        {
          if (editView.GetEditViewField("2d656ba4-13a7-4251-80bd-9af5e3de28f4").Value is DateTime begin)
            if (editView.GetEditViewField("7467002f-ede8-4c4a-90d1-4c8bd28fb81c").Value is TimeSpan duration)
            {
              var value = begin + duration;
              editView.UpdateEditViewField("206992e9-80bc-4457-9122-ca95646c096c", value, value, ActionTrigger.Operation, fieldOperationOid + ":2867ec2f-2432-4998-a87a-778bf4748dff");
            }
        },
        Restriction = new Restriction
        {
          Condition = () => { if (editView.GetEditViewField("206992e9-80bc-4457-9122-ca95646c096c")?.Value != null) { return true; } return false; }
        }
      };
    }
  }
}
