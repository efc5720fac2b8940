namespace fenriRen.Views.DefaultEditor.Models
{
    /// <summary>
    /// A visibility rule for one field. The Disalbed flag inverts it, so the field hides when the
    /// restriction is not met.
    /// </summary>
    public class HidingRule
    {
        /// <summary>
        /// Name of the rule
        /// </summary>
        public string Name;
        /// <summary>
        /// Control which's visibility should be changed
        /// </summary>
        public string FieldId;
        /// <summary>
        /// Oid of the rule
        /// </summary>
        public string Oid;
        /// <summary>
        /// If <c>false</c>, the hiding rule is hiding its control if the <see cref="Restriction"/> is met. If <c>true</c> the hiding rule hides its control if the <see cref="Restriction"/> is <b>not</b> met. 
        /// </summary>
        public bool Disalbed;
        /// <summary>
        /// Clear the values inside the control if the rule is applied or disabled.
        /// </summary>
        public bool ClearFieldOnHiding;
        /// <summary>
        /// Conditions of the rule.
        /// </summary>
        public Restriction Restriction;
    }
}
