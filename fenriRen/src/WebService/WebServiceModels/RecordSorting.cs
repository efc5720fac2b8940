/*
 * Holds an array of RecordSortingItem entries, with no count or validation of its own.
 */
namespace fenriRen.WebService.WebServiceModels
{
	using System.Xml.Serialization;

	public class RecordSorting
	{
		private RecordSortingItem[] itemsField;

		public RecordSortingItem[] Items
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
	}
}
