/*
 * Supplies six sort choices for time tracking entries, by number, name and date, each as an
 * ascending and a descending entry sharing one key string.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.ModuleSettings
{
    class TimeTrackingEntryModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // Labels are passed exactly as written, so changing their text changes only what an
            // entry is called, not the key it sorts on. A new array is returned per call, and
            // every entry passes false last.
            return new ModuleSettingSortSwitch[] { new ModuleSettingSortSwitch("Nummer aufsteigend", "a8f33745-924f-4f91-a972-5ec50a18acbd", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Nummer absteigend", "a8f33745-924f-4f91-a972-5ec50a18acbd", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Bezeichung aufsteigend", "4b8d2efe-8112-413d-b8e9-0868d7f1f454", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Bezeichung absteigend", "4b8d2efe-8112-413d-b8e9-0868d7f1f454", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Datum aufsteigend", "b6287ea9-a343-41d7-ad4f-c57f952d4acc", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Datum absteigend", "b6287ea9-a343-41d7-ad4f-c57f952d4acc", SortingDirection.Descending, false)
                                                };
        }
    }
}
