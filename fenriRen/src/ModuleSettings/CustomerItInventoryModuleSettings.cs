/*
 * Supplies the sort options for customer IT inventory by overriding ModuleSettingsBase. It returns
 * six switches from three key strings, each listed ascending then descending. Every entry passes
 * false as its last argument.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.ModuleSettings
{
    internal class CustomerItInventoryModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // A new array is built per call. Within each pair, the key string is identical and
            // only the label and SortingDirection differ, so both lines must be edited together.
            return new ModuleSettingSortSwitch[]
            {
                new ModuleSettingSortSwitch("Nummer aufsteigend","a3eaf370-b872-4752-89a3-77011b9d6494",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Nummer absteigend","a3eaf370-b872-4752-89a3-77011b9d6494",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Bezeichnung aufsteigend","1bfe8c10-80fb-4c2a-9d66-580c6138f288",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Bezeichnung absteigend","1bfe8c10-80fb-4c2a-9d66-580c6138f288",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Erstellung aufsteigend","06fadc88-f1dd-4f29-8c78-79a72da87cb8",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Erstellung absteigend","06fadc88-f1dd-4f29-8c78-79a72da87cb8",SortingDirection.Descending,false),
            };
        }
    }
}
