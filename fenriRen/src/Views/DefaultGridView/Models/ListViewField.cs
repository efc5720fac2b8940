/*
 * Describes one grid column. Its data type, caption, bound field name, optional color field name
 * and standard flag are fixed at construction. Position and width stay writable so that saved
 * settings can change them later.
 */
using fenriRen.Views.DefaultEditor.Enums;

namespace fenriRen.Views.DefaultGridView.Models
{
    public class ListViewField
    {
        public readonly FieldDataType DataType;
        public readonly string Caption;
        public readonly string FieldName;
        public readonly string FieldColorName;
        public int Position;
        public double Width;
        public readonly bool IsStandardListViewField;
        /// <summary>
        /// No constructor sets Oid or DisplayValue, so both start as null until assigned.
        /// </summary>
        public string Oid;
        public string DisplayValue;

        /// <summary>
        /// Leaves every field at its default: the readonly members stay null, zero or false, and
        /// Width is 0 rather than 10.
        /// </summary>
        public ListViewField()
        {
            
        }

        /// <summary>
        /// Constructors that take no width argument use a width of 10. The color field name stays
        /// null unless a constructor takes it.
        /// </summary>
        public ListViewField(string fieldName, string caption, FieldDataType dataType, int position, bool isStandard = false)
        {
            FieldName = fieldName;
            Caption = caption;
            DataType = dataType;
            Position = position;
            IsStandardListViewField = isStandard;
            Width = 10;
        }

        public ListViewField(string fieldName, string caption, FieldDataType dataType, int position, double width, bool isStandard = false)
        {
            FieldName = fieldName;
            Caption = caption;
            DataType = dataType;
            Position = position;
            IsStandardListViewField = isStandard;
            Width = width;
        }

        public ListViewField(string fieldName, string caption, FieldDataType dataType, int position, string fieldColorName, bool isStandard = false)
        {
            FieldName = fieldName;
            Caption = caption;
            DataType = dataType;
            Position = position;
            FieldColorName = fieldColorName;
            IsStandardListViewField = isStandard;
            Width = 10;
        }

        public ListViewField(string fieldName, string caption, FieldDataType dataType, int position, double width, string fieldColorName, bool isStandard = false)
        {
            FieldName = fieldName;
            Caption = caption;
            DataType = dataType;
            Position = position;
            FieldColorName = fieldColorName;
            IsStandardListViewField = isStandard;
            Width = width;
        }
    }
}
