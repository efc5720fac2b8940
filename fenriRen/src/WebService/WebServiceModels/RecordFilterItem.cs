/*
 * Describes one filter condition as a field name, a comparison operator and a value. RecordFilter
 * collects these in its Items array.
 */
namespace fenriRen.WebService.WebServiceModels
{
	using System.Xml.Serialization;

	[System.SerializableAttribute()]
	public class RecordFilterItem
	{
		private string fieldField;

		/// <summary>
		/// Until it is set, the operator holds the enum's zero value.
		/// </summary>
		private FilterComparisonOperator comparisonOperatorField;

		/// <summary>
		/// The comparison value is kept as a string whatever the field's type.
		/// </summary>
		private string comparisonValueField;

		public string Field
		{
			get
			{
				return this.fieldField;
			}
			set
			{
				this.fieldField = value;
			}
		}

		public FilterComparisonOperator ComparisonOperator
		{
			get
			{
				return this.comparisonOperatorField;
			}
			set
			{
				this.comparisonOperatorField = value;
			}
		}

		public string ComparisonValue
		{
			get
			{
				return this.comparisonValueField;
			}
			set
			{
				this.comparisonValueField = value;
			}
		}
	}
}
