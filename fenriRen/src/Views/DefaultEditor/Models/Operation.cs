/*
 * Holds a synchronous Action and an asynchronous Func<Task> for one operation, plus the conditions
 * for running it.
 */
using System;
using System.Threading.Tasks;

namespace fenriRen.Views.DefaultEditor.Models
{
    public class Operation
    {
        public string Oid;
        public Action OperationAction;
        public Func<Task> AsyncOperation;
        public Restriction Restriction;
    }
}
