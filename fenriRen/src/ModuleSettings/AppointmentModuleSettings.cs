/*
 * Gives the appointment module two sort switches, one ascending and one descending, that share a
 * single key and both pass false.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.ModuleSettings
{
    internal class AppointmentModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // A new two-element array is returned on each call.
            return new ModuleSettingSortSwitch[]
            {
                new ModuleSettingSortSwitch("Datum aufsteigend","eac8d708-dd43-46ce-b2e3-5ba98a4c27de",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Datum absteigend","eac8d708-dd43-46ce-b2e3-5ba98a4c27de",SortingDirection.Descending,false),
            };
        }
    }
}
