/*
 * Immutable pairing of an execution event with the delegate to run. The readonly fields are set
 * once in a constructor and can't be changed afterwards.
 */
using System;
using System.Threading.Tasks;

namespace fenriRen.Views.DefaultEditor.Models
{
    public class OperationExtendedProperties
    {
        /// <summary>
        /// Custom extended operation action
        /// </summary>
        public readonly Action EditViewsOperationOperation;

        /// <summary>
        /// Custom extended operation asynchronous action
        /// </summary>
        public readonly Func<Task> EditViewsOperationOperationAsync;

        /// <summary>
        /// Execution event of the operation
        /// </summary>
        public readonly ExecutionEvent ExecutionEvent;

        /// <summary>
        /// Synchronous form: EditViewsOperationOperationAsync stays null, so callers must check
        /// which delegate is set.
        /// </summary>
        public OperationExtendedProperties(ExecutionEvent executionEvent, Action editViewsOperationOperation)
        {
            ExecutionEvent = executionEvent;
            EditViewsOperationOperation = editViewsOperationOperation;
        }

        /// <summary>
        /// Asynchronous form: the Action field stays null, so at most one delegate is non-null.
        /// </summary>
        public OperationExtendedProperties(ExecutionEvent executionEvent, Func<Task> editViewsOperationOperationAsync)
        {
            ExecutionEvent = executionEvent;
            EditViewsOperationOperationAsync = editViewsOperationOperationAsync;
        }
    }
}
