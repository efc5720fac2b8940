/*
 * Holds an array of filter items and exposes their count through Length.
 */
namespace fenriRen.WebService.WebServiceModels
{
	using System.Xml.Serialization;

	[System.SerializableAttribute()]
	public class RecordFilter
	{
		private RecordFilterItem[] itemsField;

		public RecordFilterItem[] Items
		{
			get
			{
				return this.itemsField;
			}
			set
			{
				this.itemsField = value;
			}
		}

		/// <summary>
		/// Reads the array directly, so it throws if Items is null.
		/// </summary>
		public int Length
		{
			get
			{
				return this.itemsField.Length;
			}
		}
	}
}
