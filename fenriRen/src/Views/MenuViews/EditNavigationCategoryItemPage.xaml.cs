/*
 * Plain data holder for one navigation category entry, with public fields and an optional
 * RecordFilter for its linked list view.
 */
using Syncfusion.XForms.Buttons;
using Plugin.Media.Abstractions;
using Plugin.Media;
using Syncfusion.DataSource;
using Xamarin.Forms;
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.MenuViews;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.Views.MenuViews
{
    internal class NavigationCategoryItem
    {
        public string Name;
        public string Caption;
        public int Position;
        public string IconImageSource;
        public string LinkedBusinessObjectOid;
        public string LinkedListViewOid;
        public string LinkedListViewsSetupOid;
        public string Oid;
        public RecordFilter LinkedListViewFilter;
        /// <summary>
        /// Leaves every field at its default: references stay null and Position is 0.
        /// </summary>
        public NavigationCategoryItem()
        {
        }
        /// <summary>
        /// LinkedListViewOid and LinkedListViewsSetupOid are not set here and stay null unless
        /// assigned afterwards; the filter argument defaults to null.
        /// </summary>
        public NavigationCategoryItem(string name, int position, string linkedBusinessObjectOid, string oid, string caption, string iconImageSource, RecordFilter linkedListViewFilter = null)
        {
            Name = name;
            Position = position;
            LinkedBusinessObjectOid = linkedBusinessObjectOid;
            Oid = oid;
            IconImageSource = null;
            Caption = caption;
            IconImageSource = iconImageSource;
            LinkedListViewFilter = linkedListViewFilter;
        }
    }
}
