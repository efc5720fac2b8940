/*
 * One entry of a field's selection list. Every member, including Position and Disabled, is a
 * public string field.
 */
namespace fenriRen.Models
{
    public class BusinessObjectFieldListItem
    {
        public string Oid;

        public string Name;

        public string Position;

        public string BusinessObjectsFieldOid;

        public string StoreValue;

        public string CaptionEnglish;

        public string CaptionGerman;

        public string Color;

        public string Disabled;
    }
}
