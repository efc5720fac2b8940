/*
 * Supplies the sort choices offered for sales opportunities by overriding GetSortingSwitches from
 * ModuleSettingsBase. The choices cover number, name, begin, end and creation. Each comes as an
 * ascending and a descending entry that share one key string and differ only in label and
 * direction. The method holds no state and builds a new array on every call.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.ModuleSettings
{
    class SalesOppertunityModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // Each pair repeats its key string exactly, so a new sort field needs two entries with
            // an identical key and opposite directions. The last argument is false in all ten
            // entries, and C# allows the trailing comma after the tenth entry.
            return new ModuleSettingSortSwitch[] { new ModuleSettingSortSwitch("Nummer aufsteigend", "6cc899fd-ff00-4ad0-8377-76a6302fe8c9", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Nummer absteigend", "6cc899fd-ff00-4ad0-8377-76a6302fe8c9", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Bezeichnung aufsteigend", "8f6d6d5f-cfad-48e9-9be0-598d6c6ba6be", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Bezeichnung absteigend", "8f6d6d5f-cfad-48e9-9be0-598d6c6ba6be", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Beginn aufsteigend", "58f2ec18-530b-4b09-af72-fc09e9f1036c", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Beginn absteigend", "58f2ec18-530b-4b09-af72-fc09e9f1036c", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Ende aufsteigend", "c48650dd-2405-4e89-bef1-bd05ccb3ee05", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Ende absteigend", "c48650dd-2405-4e89-bef1-bd05ccb3ee05", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Erstellung aufsteigend", "8795133c-8876-4091-8029-c8d6c8cb0f52", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Erstellung absteigend", "8795133c-8876-4091-8029-c8d6c8cb0f52", SortingDirection.Descending, false),

                                                };
        }
    }
}
