/*
 * Carries an id, a name and a DefaultEMailFontField string for a client. Each is a plain get/set
 * property over a private field with no validation, so any of them may be null.
 */
namespace fenriRen.WebService.WebServiceModels
{
	using System.Xml.Serialization;

	public class Client
	{
		private string idField;
		private string defaultEMailFontField;
		private string nameField;

		public string Id
		{
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
			}
		}

		public string DefaultEMailFontField
		{
			get
			{
				return this.defaultEMailFontField;
			}
			set
			{
				this.defaultEMailFontField = value;
			}
		}

		public string Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}
	}
}
