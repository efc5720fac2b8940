/*
 * Groups field descriptors under one caption for the editor. Its constructors take either a list
 * of fields or a single field bound to a group-level FieldId.
 */
using fenriRen.Views.DefaultEditor.Models;

namespace fenriRen.Views.DefaultEditor.ModuleModels
{
    public class ModuleGroupInfo
    {
        public string Caption;
        public ModuleFieldInfo[] Fields;
        public DetailDataFunction[] DetailDataFunctions;
        public string LinkedDetailBusinessObjectOid;
        public int Position;
        public string FieldId;

        public ModuleGroupInfo()
        {
        }

        public ModuleGroupInfo(string caption, params ModuleFieldInfo[] fields)
        {
            Caption = caption;
            Fields = fields;
        }

        /// <summary>
        /// Builds the same shape that AbsenceInfo sets up by initializer for its description group,
        /// where FieldId equals the ID of the only field.
        /// </summary>
        public ModuleGroupInfo(string caption, string fieldId, ModuleFieldInfo field)
        {
            Caption = caption;
            FieldId = fieldId;
            Fields = new ModuleFieldInfo[] { field };
        }
    }
}
