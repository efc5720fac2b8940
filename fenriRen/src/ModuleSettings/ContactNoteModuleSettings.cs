/*
 * Provides the sort options for contact notes through the ModuleSettingsBase override. It returns
 * ten switches from five key strings covering Nummer, Bezeichnung, Beginn, Ende and Erstellung.
 * Each key is listed once ascending and once descending, and every entry passes false.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.ModuleSettings
{
    internal class ContactNoteModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // Each call returns a new array, so callers may change it freely. Entries come in
            // adjacent pairs that share one key string and differ only in label and
            // SortingDirection. Adding a sort option means adding both lines with the same key, or
            // only one direction will be offered.
            return new ModuleSettingSortSwitch[]
            {
                new ModuleSettingSortSwitch("Nummer aufsteigend","161857f6-d44b-4bc8-9ee0-72d789ea9946",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Nummer absteigend","161857f6-d44b-4bc8-9ee0-72d789ea9946",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Bezeichnung aufsteigend","10e50fc2-d931-41e1-ad07-c07df8921b00",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Bezeichnung absteigend","10e50fc2-d931-41e1-ad07-c07df8921b00",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Beginn aufsteigend","2d656ba4-13a7-4251-80bd-9af5e3de28f4",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Beginn absteigend","2d656ba4-13a7-4251-80bd-9af5e3de28f4",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Ende aufsteigend","206992e9-80bc-4457-9122-ca95646c096c",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Ende absteigend","206992e9-80bc-4457-9122-ca95646c096c",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Erstellung aufsteigend","49db6bc0-9c50-40eb-a904-6cb705004567",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Erstellung absteigend","49db6bc0-9c50-40eb-a904-6cb705004567",SortingDirection.Descending,false),
            };
        }
    }
}
