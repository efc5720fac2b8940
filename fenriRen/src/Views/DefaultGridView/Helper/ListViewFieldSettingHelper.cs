/*
 * Applies saved column settings to a list of grid fields. Each setting is matched by name to the
 * first field with that name, and that field takes the setting's position and width.
 */
using System.Collections.Generic;
using System.Linq;
using fenriRen.Views.DefaultGridView.Models;

namespace fenriRen.Views.DefaultGridView.Helper
{
    public static class ListViewFieldSettingHelper
    {
        public static List<ListViewField> ConvertFieldSettingsIntoListViewFields(List<ListViewFieldSetting> fieldSettings, List<ListViewField> fields)
        {
            var result = new List<ListViewField>();
            foreach (var listViewFieldSetting in fieldSettings)
            {
                var field = fields.FirstOrDefault(x => x.FieldName == listViewFieldSetting.Field);
                // Settings whose name matches no field are left out of the result, so it can be
                // shorter than the settings list.
                if (field != null)
                {
                    // The caller's field objects are changed in place rather than copied.
                    field.Position = listViewFieldSetting.Position;
                    field.Width = listViewFieldSetting.Width;
                    result.Add(field);
                }
            }
            return result;
        }
    }
}
