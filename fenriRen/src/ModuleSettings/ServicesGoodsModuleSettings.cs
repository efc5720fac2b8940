/*
 * Supplies four sort choices for service and goods lines, by position and by product number, each
 * as an ascending and a descending entry sharing one key string.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.ModuleSettings
{
    class ServicesGoodsModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // The product number key is two GUID-form parts joined by a dot, unlike the
            // single-part keys elsewhere; it is passed on as one string.
            return new ModuleSettingSortSwitch[] { new ModuleSettingSortSwitch("Position aufsteigend", "4c615731-8336-4f85-a9f6-40a6fa6dc4d1", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Position absteigend", "4c615731-8336-4f85-a9f6-40a6fa6dc4d1", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Produkt-Nr. aufsteigend", "08d1d99a-16b2-4027-a5ae-4afd1a63d662.6050efec-cd58-476f-be07-74ec991ac489", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Produkt-Nr. absteigend", "08d1d99a-16b2-4027-a5ae-4afd1a63d662.6050efec-cd58-476f-be07-74ec991ac489", SortingDirection.Descending, false)
                                                };
        }
    }
}
