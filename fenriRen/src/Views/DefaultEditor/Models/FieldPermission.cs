/*
 * Pairs a field id with its permission. The serializable list wraps several such pairs, and its
 * list field starts as null.
 */
using fenriRen.Views.DefaultEditor.Enums;
using System;
using System.Collections.Generic;

namespace fenriRen.Views.DefaultEditor.Models
{
    public class FieldPermission
    {
        public string FieldId { get; set; }
        public ObjectFieldPermission Permission { get; set; }
    }

    [Serializable]
    public class FieldPermissionsList
    {
        public List<FieldPermission> FieldPermissions;
    }
}
