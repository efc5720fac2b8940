/*
 * Constant ids for address categories: the object id plus the Id, Name, Color and AddressType
 * field ids, each a single id with no dotted part.
 */
namespace fenriRen.BusinessObjects
{
    public static class AddressCategoriesBo
    {
        public const string ObjectId = "720bd34a-e1d7-4909-a464-9ce319433527";
        public const string Id = "6d64f360-898e-4711-894a-7b7b340ba344";
        public const string Name = "f780ae71-0f2d-45e1-b2a0-6115e6cf1c62";
        public const string Color = "0178c3aa-bf7a-4a1e-84bb-5e46958efeab";
        public const string AddressType = "e4b6dc78-9c2b-429b-a533-a17f2cf73931";
    }
}
