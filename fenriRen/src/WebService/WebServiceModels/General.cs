/*
 * Groups an array of AvailableLicences with three timestamps, and every property simply stores and
 * returns its backing field. Session holds one instance of it through its General property.
 */
namespace fenriRen.WebService.WebServiceModels
{
	using System.Xml.Serialization;

	public class General
	{
		private AvailableLicences[] availableLicencesField;

		/// <summary>
		/// An unset DateTime field stays at DateTime.MinValue, so a timestamp that was never
		/// assigned reads as that value rather than as null.
		/// </summary>
		private System.DateTime lastActionTimeField;

		private System.DateTime lastContactTimeField;

		private System.DateTime loginTimeField;

		public AvailableLicences[] AvailableLicences
		{
			get
			{
				return this.availableLicencesField;
			}
			set
			{
				this.availableLicencesField = value;
			}
		}

		public System.DateTime LastActionTimeField
		{
			get
			{
				return this.lastActionTimeField;
			}
			set
			{
				this.lastActionTimeField = value;
			}
		}

		public System.DateTime LastContactTimeField
		{
			get
			{
				return this.lastContactTimeField;
			}
			set
			{
				this.lastContactTimeField = value;
			}
		}

		public System.DateTime LoginTimeField
		{
			get
			{
				return this.loginTimeField;
			}
			set
			{
				this.loginTimeField = value;
			}
		}
	}
}
