/*
 * Exposes one shared static list of BusinessObject entries.
 */
using System.Collections.Generic;
using fenriRen.Models;

namespace fenriRen.BusinessObjects
{
    public static partial class BusinessObjectsList
    {
        /// <summary>
        /// Null until assigned; all callers share one list.
        /// </summary>
        public static List<BusinessObject> BusinessObjects;
    }
}
