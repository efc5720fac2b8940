/*
 * Stores a location's id and name together with the owning client's id, number and name. The
 * client details are held as flat strings, not as a reference to a Client instance.
 */
namespace fenriRen.WebService.WebServiceModels
{
	using System.Xml.Serialization;

	public class Location
	{
		private string idField;

		private string nameField;

		/// <summary>
		/// Nothing here ties ClientId to the Id of any Client object, so keeping the two consistent
		/// is up to whoever fills this object.
		/// </summary>
		private string clientIdField;

		private string clientNumberField;

		private string clientNameField;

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

		public string ClientId
		{
			get
			{
				return this.clientIdField;
			}
			set
			{
				this.clientIdField = value;
			}
		}

		public string ClientNumber
		{
			get
			{
				return this.clientNumberField;
			}
			set
			{
				this.clientNumberField = value;
			}
		}

		public string ClientName
		{
			get
			{
				return this.clientNameField;
			}
			set
			{
				this.clientNameField = value;
			}
		}
	}
}
