/*
 * Internal class whose only constant is the tax rate name field GUID.
 */
namespace fenriRen.BusinessObjects
{
    static class TaxRatesBo
    {
        public const string Name = "b9670812-656a-4f5f-b735-682e24e6c434";
    }
}
