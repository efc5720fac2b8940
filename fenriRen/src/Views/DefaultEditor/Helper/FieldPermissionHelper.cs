/*
 * Fetches per-field permissions from the web service and looks up a single field's permission in
 * the fetched list. GetFieldsPermission joins the field ids into one semicolon-separated value and
 * queries FieldPermissionModel with four filter conditions. GetFieldPermission then scans the
 * returned list and falls back to AlwaysAlterable for fields that have no entry.
 */
using System;
using System.Collections.Generic;
using fenriRen.Helper;
using fenriRen.ViewModels;
using fenriRen.WebService;
using System.Threading.Tasks;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.Models;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.Views.DefaultEditor.Helper
{
    public static class FieldPermissionHelper
    {
        public static ObjectFieldPermission GetFieldPermission(List<FieldPermission> fields, string fieldId)
        {
            // This is a linear scan, so if the same field appears twice, the first match wins. The
            // fields list must not be null.
            foreach (var field in fields)
            {
                if (field.FieldId == fieldId)
                {
                    return field.Permission;
                }
            }

            // Fields missing from the list default to AlwaysAlterable, so an empty list makes
            // every field alterable.
            return ObjectFieldPermission.AlwaysAlterable;
        }

        public static async Task<List<FieldPermission>> GetFieldsPermission(string permissionGroupId, string objectId, string[] fieldIds)
        {
            var fieldsFilterValue = "";

            // Example: {"a","b","c"} gives "a;b;c", because a separator follows each id except one
            // equal to the last element. An empty array yields an empty string.
            foreach (var fieldId in fieldIds)
            {
                fieldsFilterValue += fieldId;

                if (fieldIds[fieldIds.Length - 1] != fieldId)
                {
                    fieldsFilterValue += ";";
                }
            }

            var viewModel = new FieldPermissionModel();

            // The three Equals conditions match the permission group, the constant "2" and the
            // object id, and IsAnyOf matches the joined field list. The arrays are paired by
            // index, so the four ids, operators and values must stay aligned.
            return await viewModel.GetItems(ConnectionHelper.GetFilters(new string[]
            {
                "d407035d-4a74-426d-83a1-57da59ffc660",
                "5c6e520c-813e-4a70-992c-7beb3c119770",
                "8fc99a34-d8dc-41d1-8d86-dc11d2b9affa",
                "03c8c2c2-c825-483b-9705-63a03bd7a54e"
            },
                new FilterComparisonOperator[]
                {
                    FilterComparisonOperator.Equals,
                    FilterComparisonOperator.Equals,
                    FilterComparisonOperator.Equals,
                    FilterComparisonOperator.IsAnyOf
                },
                new[]
                {
                    permissionGroupId,
                    "2",
                    objectId,
                    fieldsFilterValue
                }));
        }
    }
}
