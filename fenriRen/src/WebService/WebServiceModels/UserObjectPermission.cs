/*
 * Records, for one business object identified by a string, four separate flags for create, delete,
 * edit and view. Each flag is a plain property over a private bool.
 */
namespace fenriRen.WebService.WebServiceModels
{
	using System.Xml.Serialization;

	public class UserObjectPermission
	{
		private string businessObjectOidField;

		/// <summary>
		/// Each flag defaults to false, so a new instance has all four flags false until they are
		/// set.
		/// </summary>
		private bool createPermissionField;

		private bool deletePermissionField;

		/// <summary>
		/// No flag implies another; for example, EditPermissionField can be true while
		/// ViewPermissionField is false.
		/// </summary>
		private bool editPermissionField;

		private bool viewPermissionField;

		public string BusinessObjectOidField
		{
			get
			{
				return this.businessObjectOidField;
			}
			set
			{
				this.businessObjectOidField = value;
			}
		}

		public bool CreatePermissionField
		{
			get
			{
				return this.createPermissionField;
			}
			set
			{
				this.createPermissionField = value;
			}
		}

		public bool DeletePermissionField
		{
			get
			{
				return this.deletePermissionField;
			}
			set
			{
				this.deletePermissionField = value;
			}
		}

		public bool EditPermissionField
		{
			get
			{
				return this.editPermissionField;
			}
			set
			{
				this.editPermissionField = value;
			}
		}

		public bool ViewPermissionField
		{
			get
			{
				return this.viewPermissionField;
			}
			set
			{
				this.viewPermissionField = value;
			}
		}
	}
}
