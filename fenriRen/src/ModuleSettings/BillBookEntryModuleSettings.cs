/*
 * Supplies the sort options for bill book entries by overriding ModuleSettingsBase. Six switches
 * come back, built from three key strings that are each listed ascending then descending. Every
 * entry passes false as its last constructor argument.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.ModuleSettings
{
    internal class BillBookEntryModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // The array is freshly allocated per call. The direction within each pair comes only
            // from the SortingDirection argument; the label text is separate and must be kept in
            // step by hand.
            return new ModuleSettingSortSwitch[]
            {
                new ModuleSettingSortSwitch("Nummer aufsteigend","0162f37e-2041-4948-8276-dbeba0f8f321",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Nummer absteigend","0162f37e-2041-4948-8276-dbeba0f8f321",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Belegdatum aufsteigend","01607460-5b5b-4d5f-ac92-6c39665c14cd",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Belegdatum absteigend","01607460-5b5b-4d5f-ac92-6c39665c14cd",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Erstellung aufsteigend","c7c29e5e-cb1a-4fae-9577-fc48ded74cef",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Erstellung absteigend","c7c29e5e-cb1a-4fae-9577-fc48ded74cef",SortingDirection.Descending,false),
            };
        }
    }
}
