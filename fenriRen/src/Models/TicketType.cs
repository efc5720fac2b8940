/*
 * Empty BaseItem subclass that gives ticket types a distinct type.
 */
namespace fenriRen.Models
{
    public class TicketType : BaseItem
    {
    }
}
