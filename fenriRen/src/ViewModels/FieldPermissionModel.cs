/*
 * Turns each record into a FieldPermission that pairs a field id with an ObjectFieldPermission.
 * GetObjectFieldPermission decodes that permission from a code string.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.Models;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// ViewModel for all field permissions
    /// </summary>
    public class FieldPermissionModel : BaseModel<FieldPermission>
    {
        protected override string ObjectId => "c2cbb170-334d-4d8a-9da6-88dd8e1a8190";
        protected override string[] LoadingFieldIds => new [] { "04668713-34ce-42f9-b71d-3bc717ff229e", "03c8c2c2-c825-483b-9705-63a03bd7a54e" };

        /// <summary>
        /// No null check is made here, so a null record is passed on to GetRecordValue as it is.
        /// </summary>
        protected override FieldPermission ConvertRecordToItem(List<XElement> record)
        {
            return new FieldPermission
            {
                Permission = GetObjectFieldPermission(GetRecordValue(record, "04668713-34ce-42f9-b71d-3bc717ff229e")),
                FieldId = GetRecordValue(record, "03c8c2c2-c825-483b-9705-63a03bd7a54e")
            };
        }

        /// <summary>
        /// Maps the codes "1" to "7" onto ObjectFieldPermission values. The codes do not follow the
        /// order of the cases: for example, "6" is VisibleOnlyIfCreation and "2" is ReadOnly. Any
        /// other value, including null or empty, falls to default and gives AlwaysAlterable, the
        /// same result as "5".
        /// </summary>
        private ObjectFieldPermission GetObjectFieldPermission(string value)
        {
            switch (value)
            {
                case "1":
                    return ObjectFieldPermission.NotVisible;
                case "6":
                    return ObjectFieldPermission.VisibleOnlyIfCreation;
                case "7":
                    return ObjectFieldPermission.VisibleOnlyIfEditing;
                case "2":
                    return ObjectFieldPermission.ReadOnly;
                case "3":
                    return ObjectFieldPermission.AlterableOnlyIfCreation;
                case "4":
                    return ObjectFieldPermission.AlterableOnlyIfEditing;
                case "5":
                    return ObjectFieldPermission.AlwaysAlterable;
                default:
                    return ObjectFieldPermission.AlwaysAlterable;
            }
        }
    }
}
