namespace fenriRen.Views.DefaultEditor.Models
{
    /// <summary>
    /// Runs a custom operation after a field value changes, provided the Restriction holds.
    /// </summary>
    public class ValueChangeAssignedOperation
    {
        /// <summary>
        /// Name of the <c>ValueChangeAssignedOperation</c>
        /// </summary>
        public string Name;
        /// <summary>
        /// Description of the <c>ValueChangeAssignedOperation</c>
        /// </summary>
        public string Description;
        /// <summary>
        /// Oid of the <c>ValueChangeAssignedOperation</c>
        /// </summary>
        public string Oid;
        /// <summary>
        /// Custom operation.
        /// </summary>
        public OperationExtendedProperties ExtendedProperties;
        /// <summary>
        /// Conditions to execute the value assigned change operation
        /// </summary>
        public Restriction Restriction;
        /// <summary>
        /// Default exceptions to choose from
        /// </summary>
        public DefaultException[] DefaultExceptions;
    }
}
