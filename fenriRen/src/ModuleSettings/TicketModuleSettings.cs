/*
 * Supplies the sort choices for tickets by overriding GetSortingSwitches from ModuleSettingsBase.
 * It offers ticket number, ticket name, start date, due date and creation. Each comes as an
 * ascending and a descending entry that differ only in label text and direction. Nothing is stored
 * between calls; every call returns a new ten-entry array.
 */
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.ModuleSettings
{
    class TicketModuleSettings : ModuleSettingsBase
    {
        public override ModuleSettingSortSwitch[] GetSortingSwitches()
        {
            // Both entries of a pair must keep an identical key string, or the two directions
            // would refer to different keys. The fourth argument is false throughout, and the
            // array order fixes the order in which callers see the choices.
            return new ModuleSettingSortSwitch[]{new ModuleSettingSortSwitch("Ticket-Nummer aufsteigend", "f4e5be88-c195-48b2-beb0-89baaec77a2d", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Ticket-Nummer absteigend", "f4e5be88-c195-48b2-beb0-89baaec77a2d", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Ticketbezeichnung aufsteigend", "3bd6580e-3526-44de-9836-c15c7963a6e6", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Ticketbezeichnung absteigend", "3bd6580e-3526-44de-9836-c15c7963a6e6", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Startdatum aufsteigend", "81275901-ce1d-442a-81cf-b2a490a5d4b5", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Startdatum absteigend", "81275901-ce1d-442a-81cf-b2a490a5d4b5", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Fälligkeitsdatum aufsteigend", "ac39beab-5518-4c39-a0f3-1e706b679df8", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Fälligkeitsdatum absteigend", "ac39beab-5518-4c39-a0f3-1e706b679df8", SortingDirection.Descending, false),
                                                    new ModuleSettingSortSwitch("Erstellung aufsteigend", "b84f1b28-b0c3-46ac-9fbf-dd7c3d274015", SortingDirection.Ascending, false),
                                                    new ModuleSettingSortSwitch("Erstellung absteigend", "b84f1b28-b0c3-46ac-9fbf-dd7c3d274015", SortingDirection.Descending, false)
                                                };
        }
    }
}
