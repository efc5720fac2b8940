namespace fenriRen.Views.DefaultEditor.Models
{
    /// <summary>
    /// A locking rule for one field. With Disabled set, the field locks when the restriction is not
    /// met rather than when it is met.
    /// </summary>
    public class LockingRule
    {
        /// <summary>
        /// Name of the rule
        /// </summary>
        public string Name;
        /// <summary>
        /// Description of the rule
        /// </summary>
        public string Description;
        /// <summary>
        /// Oid of the rule
        /// </summary>
        public string Oid;
        /// <summary>
        /// If <c>false</c>, the locking rule is locking its control if the <see cref="Restriction"/> is met. If <c>true</c> the locking rule locks its control if the <see cref="Restriction"/> is <b>not</b> met. 
        /// </summary>
        public bool Disabled;
        /// <summary>
        /// Clear the values inside the control if the rule is applied or disabled.
        /// </summary>
        public bool ClearFieldOnLocking;
        /// <summary>
        /// Conditions of the rule.
        /// </summary>
        public Restriction Restriction;
    }
}
