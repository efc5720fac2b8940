/*
 * Provides the sort options for documents through the ModuleSettingsBase override. Eight switches
 * come back from four key strings covering Nummer, Bezeichnung, Dokumentendatum and Erstellung.
 * Each key is listed ascending then descending, and all entries pass false.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.ModuleSettings
{
    internal class DocumentModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // Each call allocates a new array, so changes a caller makes to it do not reach later
            // calls. The key string is the only link between the two lines of a pair, and a
            // mismatch would split one option into two different keys.
            return new ModuleSettingSortSwitch[]
            {
                new ModuleSettingSortSwitch("Nummer aufsteigend","cb355399-c053-4d3e-83d0-fe81f4b3aa78",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Nummer absteigend","cb355399-c053-4d3e-83d0-fe81f4b3aa78",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Bezeichnung aufsteigend","2fcac857-6747-498c-8fdc-367b7f8f4839",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Bezeichnung absteigend","2fcac857-6747-498c-8fdc-367b7f8f4839",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Dokumentendatum aufsteigend","8ac2f1db-9d3a-491e-bfed-5b3fc2d918cb",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Dokumentendatum absteigend","8ac2f1db-9d3a-491e-bfed-5b3fc2d918cb",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Erstellung aufsteigend","e03eb8e3-011c-4807-a959-712e4d5f15dc",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Erstellung absteigend","e03eb8e3-011c-4807-a959-712e4d5f15dc",SortingDirection.Descending,false),
            };
        }
    }
}
