/*
 * Supplies four sort choices for ticket attachments, by name and by creation, ascending and
 * descending, with each pair sharing a key string.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.ModuleSettings
{
    class TicketAttachmentModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // A new array is built on each call, so a caller that changes the result does not
            // affect later calls. Both pairs pass false as the last argument and list Ascending
            // first.
            return new ModuleSettingSortSwitch[] { new ModuleSettingSortSwitch("Bezeichnung aufsteigend", "86a8cea4-59b7-4cdc-805b-37e8f8e09367", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Bezeichnung absteigend", "86a8cea4-59b7-4cdc-805b-37e8f8e09367", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Erstellung aufsteigend", "56dadc2f-77b0-4867-9310-134d37c836b3", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Erstellung absteigend", "56dadc2f-77b0-4867-9310-134d37c836b3", SortingDirection.Descending, false)
                                                };
        }
    }
}
