/*
 * Holds one integer, exposed as Int, which stays zero until it is set.
 */
namespace fenriRen.WebService.WebServiceModels
{
	using System.Xml.Serialization;

	public class AvailableLicences
	{
		private int intField;
		
		public int Int
		{
			get
			{
				return this.intField;
			}
			set
			{
				this.intField = value;
			}
		}
	}
}
