namespace fenriRen.Views.DefaultEditor.Models
{
    /// <summary>
    /// Default exceptions for <see cref="LookupValueAdoption"/> and <see cref="ValueChangeAssignedOperation"/>
    /// </summary>
    public class DefaultException
    {
        /// <summary>
        /// Condition for <see cref="ActionTrigger"/>
        /// </summary>
        public ExceptionCondition ExceptionCondition;
        /// <summary>
        /// The kind of action for <see cref="ActionTrigger"/>
        /// </summary>
        public ActionKind ActionKind;
        /// <summary>
        /// The trigger for the exception action
        /// </summary>
        public ActionTrigger ActionTrigger;
        /// <summary>
        /// The oid of the <see cref="LookupValueAdoption"/> that trigger the exception action
        /// </summary>
        public string ActionFieldLookupValueAdoptionOid;
        /// <summary>
        /// The oid of the <see cref="Operation"/> that trigger the exception action
        /// </summary>
        public string ActionOperationOid;
        /// <summary>
        /// The oid of the <see cref="Views.DefaultEditor.Fields.Field"/> that trigger the exception action
        /// </summary>
        public string ActionFieldOid;
        /// <summary>
        /// The oid of the <see cref="ValueChangeAssignedOperation"/> that trigger the exception action
        /// </summary>
        public string ActionFieldAssignedOperationOid;
    }
}
