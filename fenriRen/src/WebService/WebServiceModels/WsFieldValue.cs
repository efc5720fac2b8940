/*
 * Pairs a field name with its string value.
 */
namespace fenriRen.WebService.WebServiceModels
{
	using System.Xml.Serialization;

	public class WsFieldValue
	{
		/// <summary>
		/// Restated because declaring the two-argument constructor removes the implicit
		/// parameterless one.
		/// </summary>
		public WsFieldValue () {}
		
		public WsFieldValue (string field, string value)
		{
			Field = field;
			Value = value;
		}
		public string Field { get; set; }
		public string Value { get; set; }
	}
}
