/*
 * Public GUID strings for a service kind record: its type, id, name and service text fields.
 */
namespace fenriRen.BusinessObjects
{
    public static class ServiceKindsBo
    {
        public const string ObjectId = "cf746641-9b4c-4cab-9b59-889bdce38f19";
        public const string Id = "ec8d135b-0417-4d4b-aa07-53488dd86bf3";
        public const string Name = "aabcde0c-9f4f-435e-9787-aee5011b45ee";
        public const string ServiceText = "2d2590d4-7896-44ee-b564-7164b544dd3a";
    }
}
