/*
 * Defines three [Flags] enums whose members combine as bit masks, plus AssertionConditionType, a
 * plain enum whose members run from 0 to 3.
 */
using System;
using System.Linq.Expressions;

namespace fenriRen.Annotations
{
    [Flags]
    public enum CollectionAccessType
    {
        None                   = 0x00,
        Read                   = 0x01,
        ModifyExistingContent  = 0x02,
        /// <summary>
        /// UpdatedContent is 0x06: the ModifyExistingContent bit 0x02 plus 0x04, which has no
        /// member of its own.
        /// </summary>
        UpdatedContent         = 0x06
    }

    [Flags]
    public enum ImplicitUseKindFlags 
    {
        /// <summary>
        /// Default is 0x7: Access, Assign and InstantiatedWithFixedConstructorSignature together.
        /// </summary>
        Default   = Access | Assign | InstantiatedWithFixedConstructorSignature,
        Access    = 0x1,
        Assign    = 0x2,
        InstantiatedWithFixedConstructorSignature = 0x4,
        InstantiatedNoFixedConstructorSignature   = 0x8
    }

    [Flags]
    public enum ImplicitUseTargetFlags
    {
        Default = Itself,
        Itself = 0x1,
        Members = 0x2,
        /// <summary>
        /// WithMembers is 0x3, which is Itself plus Members.
        /// </summary>
        WithMembers = 0x3
    }

    public enum AssertionConditionType
    {
        IS_TRUE,
        IS_FALSE,
        IS_NULL,
        IS_NOT_NULL
    }
}
