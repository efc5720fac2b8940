/*
 * Describes one editor field: its ID, caption and data type, plus public settings for layout,
 * validation, lookups and number formatting, which callers set through object initializers. The
 * four constructors cover plain typed fields, lookups into another module, detail-data functions
 * and fixed-height long-text fields.
 */
using fenriRen.Enums;
using fenriRen.WebService.WebServiceModels;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.Models;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.ModuleModels
{
    public class ModuleFieldInfo
    {
        /// <summary>
        /// FieldId, Caption and DataType are readonly, so only a constructor can set them. Any
        /// setting that is not assigned keeps its type's default, such as 0 for Decimals or false
        /// for IsHidden.
        /// </summary>
        public readonly string FieldId;
        public readonly string Caption;
        public readonly FieldDataType DataType;
		public DisplayFormat DisplayFormat;
		public int Height;
		public double Width;
		public int Size;
		public bool IsHidden;
		public bool IsRequired;
		public string ValueCaption;
		public bool Locked;
		public Module LookupModule;
		public RecordFilter LookupFilter;
		public SelectionListModule SelectionListModule;
        public object DefaultValue;
		public Color TextColor;
        public bool CanRemove;
        public string Unit;
        public int Decimals;
        public string LinkedBusinessObjectOid;
        public int MinValue;
        public int MaxValue;

        public DetailDataFunction DetailDataFunction;

		public ModuleFieldInfo(string fieldId, string caption, FieldDataType dataType, bool isRequired = false)
		{
			FieldId = fieldId;
			Caption = caption;
			DataType = dataType;
			IsRequired = isRequired;
		}

		/// <summary>
		/// Always sets DataType to Lookup. IsRequired stays false unless an object initializer sets
		/// it, as AbsenceInfo does for its employee field.
		/// </summary>
		public ModuleFieldInfo(string fieldId, string caption, Module lookupModule, string linkedOid = null)
		{
			FieldId = fieldId;
			Caption = caption;
			LookupModule = lookupModule;
			DataType = FieldDataType.Lookup;
            LinkedBusinessObjectOid = linkedOid;
        }

		/// <summary>
		/// Leaves FieldId and Caption null.
		/// </summary>
		public ModuleFieldInfo(DetailDataFunction detailDataFunction, FieldDataType dataType)
		{
			DetailDataFunction = detailDataFunction;
			DataType = dataType;
		}

		/// <summary>
		/// Always produces a LongText field with the requested height.
		/// </summary>
		public ModuleFieldInfo(string fieldId, string caption, int heightRequest)
		{
			FieldId = fieldId;
			Caption = caption;
			Height = heightRequest;
			DataType = FieldDataType.LongText;
		}
	}

}
