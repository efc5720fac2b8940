/*
 * Answers create, delete, edit and view questions for one business object from an array of
 * UserObjectPermission entries, matching entries whose BusinessObjectOidField equals objectId.
 * GetPermission returns one flag and yields false when no entry matches. GetPermissions returns
 * flags in the order requested and yields null when no entry matches. A null array throws in
 * either foreach.
 */
using System.Collections.Generic;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.Helper
{
    public static class PermissionHelper
    {
        private static readonly WebServiceClient Client = new WebServiceClient();

        public static bool GetPermission(UserObjectPermission[] userObjectPermission, string objectId,
            PermissionField permissionField)
        {
            // The first entry whose id matches answers. A permissionField outside the four cases
            // leaves the switch without returning, so the loop moves on and the method ends with
            // false.
            foreach (UserObjectPermission userPermission in userObjectPermission)
            {
                if (userPermission.BusinessObjectOidField == objectId)
                {
                    switch (permissionField)
                    {
                        case PermissionField.Create:
                            return userPermission.CreatePermissionField;

                        case PermissionField.Delete:
                            return userPermission.DeletePermissionField;

                        case PermissionField.Edit:
                            return userPermission.EditPermissionField;

                        case PermissionField.View:
                            return userPermission.ViewPermissionField;
                    }
                }
            }
            return false;
        }

        public static bool[] GetPermissions(UserObjectPermission[] userObjectPermission, string objectId,
            PermissionField[] permissionFields)
        {
            foreach (UserObjectPermission userPermission in userObjectPermission)
            {
                if (userPermission.BusinessObjectOidField == objectId)
                {
                    // One flag per requested field, in request order. For example, asking [View,
                    // Edit] of an entry with view true and edit false yields [true, false]. Fields
                    // outside the four cases add nothing, so the array can be shorter than
                    // permissionFields.
                    var list = new List<bool>();
                    foreach (PermissionField fieldItem in permissionFields)
                    {
                        switch (fieldItem)
                        {
                            case PermissionField.Create:
                                list.Add(userPermission.CreatePermissionField);
                                continue;

                            case PermissionField.Delete:
                                list.Add(userPermission.DeletePermissionField);
                                continue;

                            case PermissionField.Edit:
                                list.Add(userPermission.EditPermissionField);
                                continue;

                            case PermissionField.View:
                                list.Add(userPermission.ViewPermissionField);
                                continue;
                        }
                    }
                    return list.ToArray();
                }
            }
            // No matching entry gives null rather than an array of false values, so callers must
            // check before indexing.
            return null;
        }
    }
}
