/*
 * Holds one navigation entry as settable properties: a name, an icon source, a NavigationItemType
 * and three oid strings, with no logic of its own.
 */
using System;
using Xamarin.Forms;

namespace fenriRen.Views.MenuViews
{
    internal class NavigationItem
    {
        public string Name { get; set; }
        public string MajorOid { get; set; }
        public string MinorOid { get; set; }
        public string ItemOid { get; set; }
        public string IconImageSource { get; set; }
        public NavigationItemType Type { get; set; }
    }
}
