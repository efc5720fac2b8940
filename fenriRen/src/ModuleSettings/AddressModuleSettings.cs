/*
 * Returns the sort options for addresses through the ModuleSettingsBase override. The override
 * yields six switches: three key strings, each in an ascending and a descending entry, all with
 * false as the last argument.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.ModuleSettings
{
    internal class AddressModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            return new ModuleSettingSortSwitch[]
            {
                new ModuleSettingSortSwitch("Adress-Nummer aufsteigend","27136ac1-bed9-41ab-b483-50a2f232c5d5",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Adress-Nummer absteigend","27136ac1-bed9-41ab-b483-50a2f232c5d5",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Adressbezeichnung aufsteigend","5800e63b-1348-4a8f-856a-ed44bc6e1dba",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Adressbezeichnung absteigend","5800e63b-1348-4a8f-856a-ed44bc6e1dba",SortingDirection.Descending,false),
                new ModuleSettingSortSwitch("Erstellung aufsteigend","a597dd4f-8dbb-4449-833b-9c3791078e50",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Erstellung absteigend","a597dd4f-8dbb-4449-833b-9c3791078e50",SortingDirection.Descending,false),
            };
        }
    }
}
