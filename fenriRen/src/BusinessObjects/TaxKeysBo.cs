/*
 * Internal record-type and name GUIDs for a tax key.
 */
namespace fenriRen.BusinessObjects
{
    static class TaxKeysBo
    {
        public const string ObjectId = "bd64d511-6218-41ab-9905-da3d1aa85edb";
        public const string Name = "fc683b25-596e-4a99-8c89-f947cd7bf465";
    }
}
