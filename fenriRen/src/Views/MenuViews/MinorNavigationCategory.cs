/*
 * Plain data holder for a second-level navigation category and the NavigationCategoryItem entries
 * under it.
 */
namespace fenriRen.Views.MenuViews
{
    internal class MinorNavigationCategory
    {
        public string Name;
        public int Position;
        public string Caption;
        public string Oid;
        /// <summary>
        /// Neither constructor sets Items, so it stays null until assigned.
        /// </summary>
        public NavigationCategoryItem[] Items;

        public MinorNavigationCategory() { }

        public MinorNavigationCategory(string name, int position, string caption, string oid)
        {
            Name = name;
            Position = position;
            Caption = caption;
            Oid = oid;
        }
    }
}
