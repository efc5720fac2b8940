/*
 * A switch cell that also carries the employee id it stands for.
 */
using Xamarin.Forms;

namespace fenriRen.EditElements
{
    public class EmployeeSwitchCell : SwitchCell
    {
        public string EmployeeId { get; set; }
        public EmployeeSwitchCell()
        {
        }
    }
}
