/*
 * Internal record-type and name-field GUIDs for a shipping method.
 */
namespace fenriRen.BusinessObjects
{
    static class ShippingMethodsBo
    {
        public const string ObjectId = "737e61e7-b135-4076-8e6a-fe4b938b7d9c";
        public const string Name = "466315bd-aedc-4550-b205-845b62c41694";
    }
}
