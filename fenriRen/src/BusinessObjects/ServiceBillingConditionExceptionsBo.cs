/*
 * Constants for an exception to a service billing condition: ConditionId, Days, the From and To
 * fields, and its own ServiceWageRateId. That ServiceWageRateId is a different GUID from the one
 * in ServiceBillingConditionBo.
 */
namespace fenriRen.BusinessObjects
{
    public static class ServiceBillingConditionExceptionsBo
    {
        public const string ObjectId = "c46baa4e-0505-43e3-a33f-43ee02736435";
        public const string ConditionId = "43cd5737-9957-4384-b45d-bb25fc740c1a";
        public const string Days = "edf7070e-73d1-44b8-8e5f-07b6c11ac450";
        public const string From = "a2ef509c-c6b5-4b07-ae04-37a036c059e7";
        public const string Id = "650e0039-ac34-4bcd-9f80-607874ee994f";
        public const string ServiceWageRateId = "c7387273-85b3-4bcd-aaa1-0932d0554e1a";
        public const string To = "a5f06707-4418-4795-a3ef-82bc38c017dd";
    }
}
