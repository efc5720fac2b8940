/*
 * Holds object, Color and Name keys, with no separate Id member.
 */
namespace fenriRen.BusinessObjects
{
    public static class ContractStatusBo
    {
        public const string ObjectId = "3b40b63e-d936-4e93-ba52-c1d3424dbb4d";
        public const string Color = "81bb35d1-49b4-4cda-9cec-9840d8bfc75c";
        public const string Name = "612d74df-f771-4be5-9c3a-582ffa2a7106";
    }
}
