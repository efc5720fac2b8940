/*
 * Represents tabular data as an array of field names plus an array of records, each record
 * carrying its own string values. Nothing checks that a record's value count matches Fields.
 */
namespace fenriRen.WebService.WebServiceModels
{
	using System.Xml.Serialization;

	public class Table
	{
		private string[] fieldsField;

		private TableRecord[] recordsField;

		public string[] Fields
		{
			get
			{
				return this.fieldsField;
			}
			set
			{
				this.fieldsField = value;
			}
		}

		public TableRecord[] Records
		{
			get
			{
				return this.recordsField;
			}
			set
			{
				this.recordsField = value;
			}
		}
	}
}
