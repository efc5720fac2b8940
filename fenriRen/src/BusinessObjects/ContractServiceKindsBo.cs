/*
 * Holds single GUID-formatted keys for an object, its Id, a Billing member and two reference
 * members, ContractId and ServiceKindId, none of them period-joined.
 */
namespace fenriRen.BusinessObjects
{
    public static class ContractServiceKindsBo
    {
        public const string ObjectId = "fe03c0bd-bce5-48dc-99ba-cf09ac4d1f2d";
        public const string Billing = "0697f48d-dc6b-46b3-8060-cfd4d4c2e607";
        public const string ContractId = "a7b77d22-7648-49e1-86b3-22ed1f93c26a";
        public const string Id = "4865876e-a243-46f8-af1c-5dfd97882ad1";
        public const string ServiceKindId = "6c6699ec-461e-4c80-8073-54ab9852c71b";
    }
}
