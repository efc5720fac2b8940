/*
 * Supplies eight sort choices for transactions, by name, number, creation and last change, each as
 * an ascending and a descending entry that share one key string. The method keeps no state and
 * returns a new array on every call.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.ModuleSettings
{
    class TransactionModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // Name comes before number here, unlike most of the other settings. Callers get the
            // entries in array order, so reordering these lines reorders the choices. Every entry
            // passes false as the final argument.
            return new ModuleSettingSortSwitch[] { new ModuleSettingSortSwitch("Bezeichnung aufsteigend", "80007bff-9df2-4091-a1b3-349abe4f844b", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Bezeichnung absteigend", "80007bff-9df2-4091-a1b3-349abe4f844b", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Nummer aufsteigend", "6d7e8389-f242-4b29-a234-117e49ba48e2", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Nummer absteigend", "6d7e8389-f242-4b29-a234-117e49ba48e2", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Erstellung aufsteigend", "ba0ea241-27b7-44ee-8572-668476648205", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Erstellung absteigend", "ba0ea241-27b7-44ee-8572-668476648205", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Letzte Änderung aufsteigend", "cf7051ce-c657-46ab-bee9-2960cbcc4323", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Letzte Änderung absteigend", "cf7051ce-c657-46ab-bee9-2960cbcc4323", SortingDirection.Descending, false)
                                                };
        }
    }
}
