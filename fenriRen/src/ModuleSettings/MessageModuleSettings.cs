/*
 * Returns the sort options for messages via the ModuleSettingsBase override. It builds eight
 * switches from four key strings labelled Transferzeit, Betreff, Von and An. Each key is listed
 * once ascending and once descending, and every entry passes false.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.ModuleSettings
{
    internal class MessageModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // A new array is built on each call. Transferzeit is listed first, so a caller that
            // takes the first entry gets Transferzeit in ascending order.
            return new ModuleSettingSortSwitch[]
            {
                new ModuleSettingSortSwitch("Transferzeit aufsteigend","62e3ee48-8cf7-4b5d-a4ac-0e5b52b6a9a0",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Transferzeit absteigend","62e3ee48-8cf7-4b5d-a4ac-0e5b52b6a9a0",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Betreff aufsteigend","0ab5538a-360c-4e8b-a2c1-9d90e5d8a66f",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Betreff absteigend","0ab5538a-360c-4e8b-a2c1-9d90e5d8a66f",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Von aufsteigend","81e54f36-5e28-4168-a1b0-199fd1ecdc5a",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Von absteigend","81e54f36-5e28-4168-a1b0-199fd1ecdc5a",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("An aufsteigend","ec4bec2d-891f-4301-bfb1-4a1fd0846940",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("An absteigend","ec4bec2d-891f-4301-bfb1-4a1fd0846940",SortingDirection.Descending,false),
            };
        }
    }
}
