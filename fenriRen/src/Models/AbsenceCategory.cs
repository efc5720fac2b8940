/*
 * Absence category that adds an absence type code and its name to BaseItem.
 */
namespace fenriRen.Models
{
    public class AbsenceCategory: BaseItem
    {
        public string AbsenceType { get; set; }
        public string AbsenceTypeName { get; set; }

    }
}
