/*
 * Appointment status type that adds no members to BaseItem.
 */
namespace fenriRen.Models
{
    public class AppointmentStatus : BaseItem
    {
    }
}
