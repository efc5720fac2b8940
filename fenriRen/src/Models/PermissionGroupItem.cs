/*
 * Pairs a navigation item name with its permission setting.
 */
namespace fenriRen.Models
{
    public class PermissionGroupItem : BaseItem
    {
        public string NavigationItem { get; set; }
        public NavigationItemPermission NavigationItemPermission { get; set; }
    }
}
