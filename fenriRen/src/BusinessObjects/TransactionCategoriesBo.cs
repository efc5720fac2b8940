/*
 * Internal record-type and name GUIDs for a transaction category.
 */
namespace fenriRen.BusinessObjects
{
    static class TransactionCategoriesBo
    {
        public const string ObjectId = "30292f46-20e2-459b-acbf-95d6fb077cc6";
        public const string Name = "bf977c2f-f14d-4368-a1ae-219f709c1ec3";
    }
}
