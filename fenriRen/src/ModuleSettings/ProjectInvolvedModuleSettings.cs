/*
 * Provides two switches, one ascending and one descending, for involved project parties. Both
 * entries share one compound key and pass false.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.ModuleSettings
{
    internal class ProjectInvolvedModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // The key joins two GUID-formatted parts with a dot. The second part equals the
            // Adressbezeichnung key in AddressModuleSettings.
            return new ModuleSettingSortSwitch[]
            {
                new ModuleSettingSortSwitch("Adresse aufsteigend","151ac8d6-c95a-4af2-9b45-2a580588dd05.5800e63b-1348-4a8f-856a-ed44bc6e1dba",SortingDirection.Ascending,false),
                new ModuleSettingSortSwitch("Adresse absteigend","151ac8d6-c95a-4af2-9b45-2a580588dd05.5800e63b-1348-4a8f-856a-ed44bc6e1dba",SortingDirection.Descending,false),
            };
        }
    }
}
