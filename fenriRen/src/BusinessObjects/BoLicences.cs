/*
 * Maps an object identifier string to an integer licence code through a fixed switch table,
 * returning 0 for any identifier not in the table.
 */
namespace fenriRen.BusinessObjects
{
    public static class BoLicences
    {
        /// <summary>
        /// Licence codes handed out by GetLicenceFromObjectId; more than one identifier can map to
        /// the same code.
        /// </summary>
        private const int TicketManagement = 189;
        private const int CustomerManagement = 172;
        private const int EMail = 176;
        private const int AppointmentManagement = 143;
        private const int EmployeeManagement = 171;
        private const int PasswordManagement = 140;
        private const int PrivateAppointments = 169;
        private const int TimeTracking = 102;

        private const int KnowledgeBase = 125;
        private const int AbsenceScheduling = 100;
        private const int SalesOpportunityManagement = 108;
        private const int DocumentManagement = 138;
        /// <summary>
        /// This code is the only one readable from outside the class.
        /// </summary>
        public const int SoftwareDevelopment = 126;
        private const int ProjectManangement = 103;
        private const int SalesManagement = 110;
        private const int ProductManagement = 148;
        private const int ContractManagement = 132;
        private const int BranchExtensionVitner = 186;


        /// <summary>
        /// Matching is exact, case-sensitive string equality, so an upper-case or brace-wrapped
        /// form of a listed identifier falls through to 0.
        /// </summary>
        public static int GetLicenceFromObjectId(string objectId)
        {

            switch (objectId)
            {
                // These three identifiers all resolve to the same TicketManagement code.
                case "e6f0428d-dcf4-4c96-b346-463909158711": return TicketManagement;
                case "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3": return TicketManagement;
                case "9c3b3518-baab-4e25-969e-9fc80314e2b8": return TicketManagement;
                case "4186d7b4-ade5-42f5-b0d7-b4a33d6fc272": return AbsenceScheduling; //Abwesenheitsanträge
                case "1f7a4347-3bc3-4917-8ee7-065fc641c7a4": return SalesOpportunityManagement; //Salesopportunties
                case "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f": return DocumentManagement; //Dokumente
                case "893b6e28-cb59-47be-8f68-0a22b65d3d95": return ProjectManangement; //Projekte
                case "77d1d399-2b42-4ef1-b0a7-c4fa58b16b88": return SalesManagement; //Angebote
                case "4c7b25d1-c362-4719-a91b-9282db9a3c85": return ProductManagement; //Artikel
                case "aae3fdc0-78eb-46ca-827a-0dfab20f88ff": return ContractManagement; //Verträge                
                case "7800de5a-9e92-4fb8-9c85-265910da4aad": return BranchExtensionVitner; //Branchmodul Winzer
                case "c33e3275-a2f8-4393-a13a-488d71dcbc20": return TimeTracking; //Zeiterfassung
                // Any unlisted string, including an empty string or null, reaches this branch
                // without throwing, so 0 is the only result that does not come from the constants.
                default:
                    return 0;
            }
        }
    }
}
