/*
 * Supplies the sort choices for tasks by overriding GetSortingSwitches from ModuleSettingsBase.
 * Five fields (number, name, start, due date and creation) each get an ascending and a descending
 * entry that share one key string, for ten entries in all. Nothing is cached; every call builds a
 * new array.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.ModuleSettings
{
    class TaskModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // Each label is tied only to the key in its own entry, so reusing a key under another
            // label would make both labels sort on that key. All ten entries pass false as the
            // final argument, and each pair lists Ascending before Descending.
            return new ModuleSettingSortSwitch[] { new ModuleSettingSortSwitch("Nummer aufsteigend", "6ffac770-8d1d-4b0e-93ad-92614a532bc2", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Nummer absteigend", "6ffac770-8d1d-4b0e-93ad-92614a532bc2", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Bezeichnung aufsteigend", "8a180517-4891-4025-95e3-9a54b8c4518e", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Bezeichnung absteigend", "8a180517-4891-4025-95e3-9a54b8c4518e", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Start aufsteigend", "8926449c-e09f-41c0-a305-d28beff8a685", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Start absteigend", "8926449c-e09f-41c0-a305-d28beff8a685", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Fälligkeit aufsteigend", "2e87807d-f15d-43a9-a4c3-74b1953f95c1", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Fälligkeit absteigend", "2e87807d-f15d-43a9-a4c3-74b1953f95c1", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Erstellung aufsteigend", "be292086-e7f0-4374-b718-0e436624984c", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Erstellung absteigend", "be292086-e7f0-4374-b718-0e436624984c", SortingDirection.Descending, false)
                                                };
        }
    }
}
