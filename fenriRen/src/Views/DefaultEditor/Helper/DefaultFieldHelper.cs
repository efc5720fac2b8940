/*
 * Maps a Module value to a fixed list of field identifier strings for the Ticket, Service and Task
 * modules. The single public lookup switches on the module and returns one of three private lists,
 * and any other module yields null.
 */
using System.Collections.Generic;
using fenriRen.Views.DefaultEditor.Enums;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Helper
{
    static class DefaultFieldHelper
    {
        /// <summary>
        /// Callers must handle a null result, because only Ticket, Service and Task are mapped and
        /// every other Module value falls to the default branch.
        /// </summary>
        public static List<string> GetDefaultFields(Module module)
        {
            switch (module)
            {
                case Module.Ticket:
                    return TicketFields;

                case Module.Service:
                    return ServiceFields;

                case Module.Task:
                    return TaskFields;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Each of the three list properties uses =&gt; with a collection initializer, so every
        /// access builds a fresh list. A caller that adds or removes entries in a returned list
        /// changes only its own copy, never later results.
        /// </summary>
        static List<string> TaskFields => new List<string>
        {
            "8a180517-4891-4025-95e3-9a54b8c4518e",
            "2e87807d-f15d-43a9-a4c3-74b1953f95c1",
            "6e82e938-2441-45a4-8644-309d7f249665"
        };

        /// <summary>
        /// Fourteen identifiers, which callers receive in exactly this order.
        /// </summary>
        static List<string> ServiceFields => new List<string>
        {
            "2093767d-df36-4b62-99aa-aa18a8b97538",
            "1d6970a5-263d-454e-8eff-ff7c4d98e8fc",
            "e2c6a93a-21bf-4378-a7cb-cb54d28cb674",
            "afe2941b-163f-4fc4-8b39-d8bf0fad6a23",
            "d51e25e2-a332-4893-8b4e-fc792e625695",
            "d26b6e03-d6b3-4786-a9af-156efc58f97a",
            "83e8c9fb-74aa-45af-8659-5cb63937fe37",
            "55e2cefb-bec4-4e3a-93c7-64431b0f7d9e",
            "bd580eb9-e5ae-493f-aaa0-5bb1f0118d96",
            "7f640aa1-b3db-42a1-88e2-965ae239b38f",
            "f938f12e-f17a-4e3b-a0ba-c5fcb7bb012d",
            "fcafd7d6-4942-4f1a-b652-9730de7b0fed",
            "e80c70ef-2715-4635-8319-d4638bb6e32f",
            "a3970e65-2d44-4091-97cd-2b4d32b5bda7"
        };

        /// <summary>
        /// Also fourteen identifiers, handed back in this order whenever the Ticket module is
        /// requested.
        /// </summary>
        static List<string> TicketFields => new List<string>
        {
            "3bd6580e-3526-44de-9836-c15c7963a6e6",
            "ebe88f7e-1d68-493a-b253-f04e4aff5649",
            "d2caa0fe-ee82-4eb9-b971-0754d6c52210",
            "59cd835b-51e0-4214-8870-cf09fef46e92",
            "ef6d2f73-caab-4feb-a9e7-341e1a6b3814",
            "8150eefe-9dcf-4edb-b4e5-41179692b66c",
            "1bab1389-9660-4748-9c49-bde544ccc1ab",
            "0a85107f-20a2-42db-98a9-384c9c96555f",
            "bb551bfa-1960-4c80-a2f1-bd35c78b9533",
            "81275901-ce1d-442a-81cf-b2a490a5d4b5",
            "ac39beab-5518-4c39-a0f3-1e706b679df8",
            "369427fc-ef98-49b1-8c74-d3110728baba",
            "908890c7-55a5-4a0c-a3a9-8c1b338b5ee0",
            "8f7a9446-fb1f-45b8-a2e0-5579332c31a1"
        };
    }
}
