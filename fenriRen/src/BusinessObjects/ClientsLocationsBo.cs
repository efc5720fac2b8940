/*
 * Holds string keys for a record's own fields and for its related client; RelatedClientNumber and
 * RelatedClientName join RelatedClientId's key to ClientsBo's Number and Name keys with a period.
 */
namespace fenriRen.BusinessObjects
{
    public static class ClientsLocationsBo
    {
        public const string ObjectId = "13f0e7ca-f1c9-4cc6-ab85-b6b7b2540c4e";
        public const string Name = "4ddae4a0-42d7-442d-80ec-ca2e2d0608d5";
        public const string Id = "03673c02-0c8e-4baa-9843-cdf94ed34b95";
        public const string RelatedClientId = "14429359-ade8-430d-8ad0-0527b942ee99";
        public const string RelatedClientNumber = "14429359-ade8-430d-8ad0-0527b942ee99.c33a3fd7-99ff-4ab7-bf16-86fd7dd585bd";
        public const string RelatedClientName = "14429359-ade8-430d-8ad0-0527b942ee99.6fa2af1b-b974-45d1-9999-9c601963ff78";
    }
}
