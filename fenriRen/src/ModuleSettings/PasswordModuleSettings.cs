/*
 * Supplies the sort options for the password module by overriding ModuleSettingsBase. It returns
 * six switches from three key strings, each listed ascending then descending, and all with false
 * as the last argument.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.ModuleSettings
{
    internal class PasswordModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // Every call returns a freshly allocated array. Both entries of a pair must keep the
            // same key string; only the label and SortingDirection differ between them.
            return new ModuleSettingSortSwitch[]
            {
                new ModuleSettingSortSwitch("Nummer aufsteigend","876c13b3-70ff-49b2-aa1c-3a48b35a6eb7",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Nummer absteigend","876c13b3-70ff-49b2-aa1c-3a48b35a6eb7",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Bezeichnung aufsteigend","88a834d5-632f-4645-ae48-0c10be9a0134",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Bezeichnung absteigend","88a834d5-632f-4645-ae48-0c10be9a0134",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Erstellung aufsteigend","816733a0-4333-45e1-839e-d109bf115023",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Erstellung absteigend","816733a0-4333-45e1-839e-d109bf115023",SortingDirection.Descending,false),
            };
        }
    }
}
