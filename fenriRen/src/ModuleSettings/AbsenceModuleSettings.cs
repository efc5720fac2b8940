/*
 * Supplies the fixed sort options for the absence module through the ModuleSettingsBase contract.
 * Its one override builds eight switches from four key strings. Each key is listed once with
 * SortingDirection.Ascending and once with SortingDirection.Descending, and every entry passes
 * false as its last argument.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.ModuleSettings
{
    internal class AbsenceModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
                // A new array is built on every call, so a caller that sorts or edits it does not
                // change what later calls return. Each key string appears in exactly two adjacent
                // entries that differ only in label and direction, so changing a key means
                // changing both lines of its pair.
                return new ModuleSettingSortSwitch[] 
                {
                    new ModuleSettingSortSwitch("Nummer aufsteigend","75ac0c15-75cb-413b-8bdc-b2719889ba0f",SortingDirection.Ascending,false),
                    new ModuleSettingSortSwitch("Nummer absteigend","75ac0c15-75cb-413b-8bdc-b2719889ba0f",SortingDirection.Descending,false),
                    new ModuleSettingSortSwitch("Bezeichnung aufsteigend","6ebba83a-c3f5-4545-afae-30e09d13dfa1",SortingDirection.Ascending,false),
                    new ModuleSettingSortSwitch("Bezeichnung absteigend","6ebba83a-c3f5-4545-afae-30e09d13dfa1",SortingDirection.Descending,false),
                    new ModuleSettingSortSwitch("Beginn aufsteigend","97893172-b673-498d-a2f1-6189fb8a8cdd",SortingDirection.Ascending,false),
                    new ModuleSettingSortSwitch("Beginn absteigend","97893172-b673-498d-a2f1-6189fb8a8cdd",SortingDirection.Descending,false),
                    new ModuleSettingSortSwitch("Erstellung aufsteigend","5ca9f537-3e21-48af-bac1-bad3c4b3a2aa",SortingDirection.Ascending,false),
                    new ModuleSettingSortSwitch("Erstellung absteigend","5ca9f537-3e21-48af-bac1-bad3c4b3a2aa",SortingDirection.Descending,false),
                };
        }
    }
}
