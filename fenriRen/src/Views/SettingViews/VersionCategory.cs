/*
 * Second tier of a three-level version history tree: a named category with an image and its
 * tickets.
 */
using System.Collections.Generic;

namespace fenriRen.Views.SettingViews
{
    public class VersionCategory
    {
        public string CategoryName { get; set; }

        public string CategoryImage { get; set; }

        public List<VersionTicket> SubItems { get; set; }

        public bool IsSecondLevel = true;
    }
}
