/*
 * Participant item linking an employee id to a status string.
 */
namespace fenriRen.Models
{
	public class Participant:BaseItem
	{
		public string EmployeeId { get; set; }
		public string Status { get; set; }
	}
}
