/*
 * Returns the sort options for contracts via the ModuleSettingsBase override. Eight switches are
 * built from four key strings, each in an ascending and a descending entry. All entries pass false
 * as their final argument.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.ModuleSettings
{
    internal class ContractModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // The array is allocated anew on every call. The four pairs appear in the order
            // Nummer, Bezeichnung, Begin, Ende, and that is the order callers receive. Unlike
            // several of the other modules, no Erstellung pair is listed here.
            return new ModuleSettingSortSwitch[]
            {
                new ModuleSettingSortSwitch("Nummer aufsteigend","263343a6-30ce-4ef7-bf14-ac7dd4cd47dd",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Nummer absteigend","263343a6-30ce-4ef7-bf14-ac7dd4cd47dd",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Bezeichnung aufsteigend","f6e2db01-44ff-44c9-acf1-e5dbf0a30a39",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Bezeichnung absteigend","f6e2db01-44ff-44c9-acf1-e5dbf0a30a39",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Begin aufsteigend","bb24a804-65a9-49be-aea4-e5fbca0fa08e",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Begin absteigend","bb24a804-65a9-49be-aea4-e5fbca0fa08e",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Ende aufsteigend","262d5dbf-dde6-4669-a459-a3e5c9d25c69",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Ende absteigend","262d5dbf-dde6-4669-a459-a3e5c9d25c69",SortingDirection.Descending,false),
            };
        }
    }
}
