using System.Collections.Generic;
using fenriRen.Models;

namespace fenriRen.BusinessObjectsFields
{
    /// <summary>
    /// Field catalogue of the IT inventory. The files hold no IT inventory field descriptions, so
    /// the list is empty and SolutionHelper.GetField finds none of its fields.
    /// </summary>
    public static class ItInventoryFieldsBo
    {
        public static List<BusinessObjectField> BusinessObjectFields = new List<BusinessObjectField>();
    }
}
