/*
 * Names one field and a SortingDirection for it, and RecordSorting groups these in an array.
 */
namespace fenriRen.WebService.WebServiceModels
{
	using System.Xml.Serialization;

	public class RecordSortingItem
	{
		private string fieldField;

		/// <summary>
		/// Holds the enum's zero value until it is set.
		/// </summary>
		private SortingDirection directionField;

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

		public SortingDirection Direction
		{
			get
			{
				return this.directionField;
			}
			set
			{
				this.directionField = value;
			}
		}
	}
}
