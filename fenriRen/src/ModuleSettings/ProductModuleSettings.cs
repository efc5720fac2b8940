/*
 * Gives the product module two switches, one ascending and one descending, that share a single key
 * and both pass false.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.ModuleSettings
{
    internal class ProductModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // A new two-element array is returned on each call.
            return new ModuleSettingSortSwitch[]
            {
                new ModuleSettingSortSwitch("Bezeichnung aufsteigend","de3879c7-9049-4d23-8871-64b716563a26",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Bezeichnung absteigend","de3879c7-9049-4d23-8871-64b716563a26",SortingDirection.Descending,false),
            };
        }
    }
}
