/*
 * Two delegate conditions evaluated on demand; either field may be null.
 */
using System;

namespace fenriRen.Views.DefaultEditor.Models
{
    public class Restriction
    {
        public Func<bool> Condition;
        public Func<bool> AdditionalCondition;
    }
}
