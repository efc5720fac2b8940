/*
 * Holds server and solution version details as public fields rather than properties, with no
 * logic.
 */
namespace fenriRen.WebService.WebServiceModels
{
	using System.Xml.Serialization;

	public class ServerInfo
	{
		public bool SolutionIsCustomized;

		public string SolutionName;

		public string SolutionVersion;

		public string Version;

		public string VersionDate;
	}
}
