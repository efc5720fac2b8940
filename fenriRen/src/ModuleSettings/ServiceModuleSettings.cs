/*
 * Supplies the sort choices for services: number, name, begin and creation. These make eight
 * entries in ascending and descending pairs, and each pair shares one key string. A fresh array is
 * returned on every call, so changing a returned copy does not change what later calls get.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.ModuleSettings
{
    class ServiceModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // Callers receive the entries in this array order, and within each pair the Ascending
            // entry comes first. Every entry passes false as the last argument. Changing the key
            // in only one entry of a pair would split the two directions onto different keys.
            return new ModuleSettingSortSwitch[] { new ModuleSettingSortSwitch("Nummer aufsteigend", "8b072f7d-447f-464e-bcd0-228783ef847e", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Nummer absteigend", "8b072f7d-447f-464e-bcd0-228783ef847e", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Bezeichnung aufsteigend", "d51e25e2-a332-4893-8b4e-fc792e625695", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Bezeichnung absteigend", "d51e25e2-a332-4893-8b4e-fc792e625695", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Beginn aufsteigend", "83e8c9fb-74aa-45af-8659-5cb63937fe37", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Beginn absteigend", "83e8c9fb-74aa-45af-8659-5cb63937fe37", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Erstellung aufsteigend", "638d1e62-6e9e-48ea-9c73-bee653bc129e", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Erstellung absteigend", "638d1e62-6e9e-48ea-9c73-bee653bc129e", SortingDirection.Descending, false)
                                                };
        }
    }
}
