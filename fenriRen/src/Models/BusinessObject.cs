/*
 * Metadata for a business object type: its Oid and name, German and English captions in singular
 * and plural, and two field Oids for its record descriptions.
 */
namespace fenriRen.Models
{
    public class BusinessObject
    {
        public string Oid;
        public string Name;
        public string CaptionAsPluralEnglish;
        public string CaptionAsPluralGerman;
        public string CaptionAsSingularEnglish;
        public string CaptionAsSingularGerman;
        public string RecordDescription1BusinessObjectsFieldOid;

        public string RecordDescription2BusinessObjectsFieldOid;
    }
}
