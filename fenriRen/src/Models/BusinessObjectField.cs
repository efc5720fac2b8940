using fenriRen.Enums;

namespace fenriRen.Models
{
    /// <summary>
    /// Field metadata; DataType and DisplayFormat appear alongside their name strings and are not
    /// derived from them here.
    /// </summary>
    public class BusinessObjectField
    {
        public string Name;

        public string DataTypeName;

        public DataType DataType;

        public string Oid;

        public string CaptionGerman;

        public string DisplayFormatName;

        public DisplayFormat DisplayFormat;

        public string CaptionEnglish;

        public string UnitEnglish;

        public string UnitGerman;

        public string LinkedBusinessObjectOid;

        public string BusinessObjectOid;

        /// <summary>
        /// Null when the field has no selection list.
        /// </summary>
        public BusinessObjectFieldListItem[] SelectionListItems;

        /// <summary>
        /// Device-side description used by TransactionFieldsBo's header list: the field and
        /// business object by name, and the data type and control shown on screen.
        /// </summary>
        public string FieldName;

        public string BON;

        public string ConfigurationName;

        public string CVIODataType;

        public string ControlName;
    }
}
