/*
 * Record-type, id and name GUIDs for a ticket billing elemination reason, kept as public
 * constants.
 */
namespace fenriRen.BusinessObjects
{
    public static class TicketBillingEleminationReasonsBo
    {
        public const string ObjectId = "dd10cdc4-0f70-417b-8dac-e9eaf1cecee6";
        public const string Id = "b4c02c9c-50ad-4652-b5f9-5d466cd492f2";
        public const string Name = "a1a751bc-7bd3-4882-ae8f-ca8daa66c647";
    }
}
