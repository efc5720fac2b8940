/*
 * Declares the abstract contract whose one member returns a module's sort switches.
 */
using fenriRen.Views.CSViews;

namespace fenriRen.ModuleSettings
{
    internal abstract class ModuleSettingsBase
    {
        public abstract ModuleSettingSortSwitch[] GetSortingSwitches();
    }
}
