/*
 * Bundles one session's id with its Client, General, Permission, Location and User objects, each
 * held by reference behind a plain get/set property. Nothing is created here, so every nested
 * object stays null until it is assigned. Callers must check for null before reaching into one,
 * for example Session.User.FirstName.
 */
namespace fenriRen.WebService.WebServiceModels
{
	using System.Xml.Serialization;

	public class Session
	{
		private string idField;

		private Client clientField;

		private General generalField;

		private Permission permissionField;

		private Location locationField;

		private User userField;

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

		public Client Client
		{
			get
			{
				return this.clientField;
			}
			set
			{
				this.clientField = value;
			}
		}

		public General General
		{
			get
			{
				return this.generalField;
			}
			set
			{
				this.generalField = value;
			}
		}

		public Permission Permission
		{
			get
			{
				return this.permissionField;
			}
			set
			{
				this.permissionField = value;
			}
		}

		public Location Location
		{
			get
			{
				return this.locationField;
			}
			set
			{
				this.locationField = value;
			}
		}

		public User User
		{
			get
			{
				return this.userField;
			}
			set
			{
				this.userField = value;
			}
		}
	}
}
