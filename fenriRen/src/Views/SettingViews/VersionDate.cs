/*
 * Top tier of the version history tree: an entry with a name, an image and its categories.
 */
using System.Collections.Generic;

namespace fenriRen.Views.SettingViews
{
    public class VersionDate
    {
        public string VersionDateName { get; set; }

        public string VersionImage { get; set; }

        public List<VersionCategory> SubItems { get; set; }

        public bool IsFirstLevel = true;
    }
}
