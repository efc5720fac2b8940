/*
 * Returns the project module's sort options through the ModuleSettingsBase override. Four switches
 * are built from two key strings, each listed ascending then descending, all passing false.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.ModuleSettings
{
    internal class ProjectModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // A new array is allocated on every call. Unlike the other modules that have a Nummer
            // pair, the Bezeichnung pair comes first here, and callers receive the entries in this
            // order.
            return new ModuleSettingSortSwitch[]
            {
                new ModuleSettingSortSwitch("Bezeichnung aufsteigend","ae40d51c-30ad-4823-bb7e-0c523e115816",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Bezeichnung absteigend","ae40d51c-30ad-4823-bb7e-0c523e115816",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Nummer aufsteigend","094418ad-9d64-42f0-8d7d-90be7f37e327",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Nummer absteigend","094418ad-9d64-42f0-8d7d-90be7f37e327",SortingDirection.Descending,false),
            };
        }
    }
}
