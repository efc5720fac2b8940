/*
 * Pairs a group's id and name with an array of UserObjectPermission entries, each carrying its own
 * flags. Session exposes one Permission, and nothing here checks the array for null or duplicates.
 */
namespace fenriRen.WebService.WebServiceModels
{
	using System.Xml.Serialization;

	public class Permission
	{
		private string groupIdField;

		private string groupNameField;

		private UserObjectPermission[] objectPermissionsField;

		public string GroupIdField
		{
			get
			{
				return this.groupIdField;
			}
			set
			{
				this.groupIdField = value;
			}
		}

		public string GroupNameField
		{
			get
			{
				return this.groupNameField;
			}
			set
			{
				this.groupNameField = value;
			}
		}

		public UserObjectPermission[] ObjectPermissionsField
		{
			get
			{
				return this.objectPermissionsField;
			}
			set
			{
				this.objectPermissionsField = value;
			}
		}
	}
}
