/*
 * Adds no members of its own, so a task category is exactly a BaseItem under its own type.
 */
namespace fenriRen.Models
{
    public class TaskCategory : BaseItem
    {
    }
}
