/*
 * Gives the project image module two switches, one ascending and one descending, that share a
 * single key and both pass false.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.ModuleSettings
{
    internal class ProjectImageModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // A new two-element array is built per call.
            return new ModuleSettingSortSwitch[]
            {
                new ModuleSettingSortSwitch("Bezeichnung aufsteigend","b58de1a8-6a27-4091-a78e-8acb98bbeea2",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Bezeichnung absteigend","b58de1a8-6a27-4091-a78e-8acb98bbeea2",SortingDirection.Descending,false),
            };
        }
    }
}
