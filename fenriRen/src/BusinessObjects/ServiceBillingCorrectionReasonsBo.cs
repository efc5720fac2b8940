/*
 * Internal constants for the record-type, id and name GUIDs of a service billing correction
 * reason.
 */
namespace fenriRen.BusinessObjects
{
    static class ServiceBillingCorrectionReasonsBo
    {
        public const string ObjectId = "9e3fb9d8-be1c-41c4-8762-85d1cd5d9dc7";
        public const string Id = "4f8eabae-2f0f-48dc-a5d6-9b68263bd416";
        public const string Name = "a522cf6c-e9f0-4e08-99b4-9d69d4fec09c";
    }
}
