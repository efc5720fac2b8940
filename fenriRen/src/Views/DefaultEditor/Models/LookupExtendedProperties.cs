using System;
using System.Threading.Tasks;

namespace fenriRen.Views.DefaultEditor.Models
{
    /// <summary>
    /// Class to handle extended properties of a <see cref="LookupValueAdoption"/>
    /// </summary>
    public class LookupExtendedProperties
    {
        /// <summary>
        /// Oid of the target control
        /// </summary>
        public string TargetEditViewFieldOid;
        /// <summary>
        /// Kind of value which is adopted from source to target control
        /// </summary>
        public ValueAdoptionKind ValueAdoptionKind;
        /// <summary>
        /// Oid of the source control if <see cref="ValueAdoptionKind"/> is <see cref="ValueAdoptionKind.Field"/>
        /// </summary>
        public string SourceLookupFieldOid;
        /// <summary>
        /// Calculated value which used as value to adopted
        /// </summary>
        public Func<Task<object>> AdoptionValue;
        /// <summary>
        /// Option to enable overwriting
        /// </summary>
        public OverwriteBehaviour OverwriteBehaviour;
        /// <summary>
        /// Option to enable clearing a target control
        /// </summary>
        public ClearingBehaviour ClearingBehaviour;
        /// <summary>
        /// Define the action when <see cref="LookupValueAdoption"/> is executed
        /// </summary>
        public ExecutionEvent ExecutionEvent;
    }
}
