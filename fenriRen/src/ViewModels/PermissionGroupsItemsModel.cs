/*
 * Builds PermissionGroupItem entries with an id, a navigation item value and a permission flag. It
 * uses the same object id as FieldPermissionModel but loads different fields.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    internal class PermissionGroupsItemsModel : BaseModel<PermissionGroupItem>
    {
        protected override string ObjectId => "c2cbb170-334d-4d8a-9da6-88dd8e1a8190";
        protected override string[] LoadingFieldIds => new [] { "baf2d3d1-94fe-44cc-a78f-73f35f6a5c5a", "60ea9ef4-d68e-4196-a4f3-17c0db09f9dd", "1a89d1d8-9c36-4f0c-b363-722378f4c8e2" };

        protected override PermissionGroupItem ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields a null item.
            if (record == null)
            {
                return null;
            }
		    
            // Only the exact string "1" gives Available. Null, empty or any other code gives
            // NotAvailable.
            return new PermissionGroupItem
            {
                Id = GetRecordValue(record, "baf2d3d1-94fe-44cc-a78f-73f35f6a5c5a"),
                NavigationItem = GetRecordValue(record, "60ea9ef4-d68e-4196-a4f3-17c0db09f9dd"),
                NavigationItemPermission = GetRecordValue(record, "1a89d1d8-9c36-4f0c-b363-722378f4c8e2") == "1" ? NavigationItemPermission.Available : NavigationItemPermission.NotAvailable
            };
        }
    }
}
