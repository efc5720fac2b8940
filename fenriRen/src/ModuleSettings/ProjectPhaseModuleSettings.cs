/*
 * Supplies the two sort choices for project phases, ascending and descending, both on the same key
 * string. A new array is built on every call, so a caller that alters it leaves later calls
 * unaffected.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.ModuleSettings
{
    class ProjectPhaseModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            return new ModuleSettingSortSwitch[] { new ModuleSettingSortSwitch("Bezeichnung aufsteigend", "cd9ff3a7-ca9a-4956-95d8-59999d353ad4", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Bezeichnung absteigend", "cd9ff3a7-ca9a-4956-95d8-59999d353ad4", SortingDirection.Descending, false),
                                                };
        }
    }
}
