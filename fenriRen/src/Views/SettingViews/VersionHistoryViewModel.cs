/*
 * Holds the top-level version entries. The empty constructor leaves Versions null until it is
 * assigned.
 */
using System.Collections.Generic;

namespace fenriRen.Views.SettingViews
{
    public class VersionHistoryViewModel
    {
        #region Methods

        public List<VersionDate> Versions { get; set; }

        public VersionHistoryViewModel()
        {
        }

        #endregion
    }
}
