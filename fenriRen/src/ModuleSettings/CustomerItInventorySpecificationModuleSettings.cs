/*
 * Gives the customer IT inventory specification module two switches, one ascending and one
 * descending, that share a single key and both pass false.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.ModuleSettings
{
    internal class CustomerItInventorySpecificationModuleSettings : ModuleSettingsBase
    {

        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // A fresh two-element array is returned on every call.
            return new ModuleSettingSortSwitch[]
            {
                new ModuleSettingSortSwitch("Erstellung aufsteigend","9ccb1f88-9a32-4dfb-bb68-be142cb1b28c",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Erstellung absteigend","9ccb1f88-9a32-4dfb-bb68-be142cb1b28c",SortingDirection.Descending,false),
            };
        }
    }
}
