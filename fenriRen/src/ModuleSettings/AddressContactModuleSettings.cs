/*
 * Provides the sort options for address contacts by overriding the single ModuleSettingsBase
 * method. It returns eight switches: four key strings, each paired as ascending then descending.
 * All of them pass false as the final constructor argument.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.ModuleSettings
{
    internal class AddressContactModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // Every call allocates a new array. Entry order is the order callers receive: label
            // pairs for Bezeichnung, Vorname, Nachname and Erstellung. Each pair repeats one key,
            // so a key edited in one line but not its partner splits that pair across two keys.
            return new ModuleSettingSortSwitch[]
            {
                new ModuleSettingSortSwitch("Bezeichnung aufsteigend","390e7cd0-3976-4017-acc6-48998c249ca9",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Bezeichnung absteigend","390e7cd0-3976-4017-acc6-48998c249ca9",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Vorname aufsteigend","ac0180fe-feae-4ce6-9745-8b08e3acc063",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Vorname absteigend","ac0180fe-feae-4ce6-9745-8b08e3acc063",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Nachname aufsteigend","db415c5b-e9d9-4e00-bd40-a01b4c98fef7",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Nachname absteigend","db415c5b-e9d9-4e00-bd40-a01b4c98fef7",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Erstellung aufsteigend","0e1ec80f-a059-4747-aaa3-f6f2fe85f560",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Erstellung absteigend","0e1ec80f-a059-4747-aaa3-f6f2fe85f560",SortingDirection.Descending,false),
            };
        }
    }
}
