/*
 * Wraps a list of column settings in a serializable container type.
 */
using System;
using System.Collections.Generic;

namespace fenriRen.Views.DefaultGridView.Models
{
    [Serializable]
    public class ListViewFieldSettingsList
    {
        public List<ListViewFieldSetting> ListViewFieldSettings;
    }
}
