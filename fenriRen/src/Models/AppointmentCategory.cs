/*
 * Appointment category that adds only a Color string to BaseItem.
 */
namespace fenriRen.Models
{
    public class AppointmentCategory: BaseItem
    {
        public string Color { get; set; }
    }
}
