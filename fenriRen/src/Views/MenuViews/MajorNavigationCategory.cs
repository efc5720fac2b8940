/*
 * Plain data holder for a top-level navigation category: name, position, caption, icon source and
 * Oid, plus the minor categories nested beneath it.
 */
namespace fenriRen.Views.MenuViews
{
    internal class MajorNavigationCategory
    {
        public string Name;
        public int Position;
        public string Caption;
        public string IconImageSource;
        public string Oid;
        /// <summary>
        /// Neither constructor sets this array, so it stays null until assigned.
        /// </summary>
        public MinorNavigationCategory[] MinorNavigationCategories;

        public MajorNavigationCategory() { }

        public MajorNavigationCategory(string name, int position, string caption, string iconImageSourcem, string oid)
        {
            Name = name;
            Position = position;
            Caption = caption;
            IconImageSource = iconImageSourcem;
            Oid = oid;
        }
    }
}
