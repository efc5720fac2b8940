/*
 * Holds GUID-formatted string keys for an object key and a Name.
 */
namespace fenriRen.BusinessObjects
{
    public static class CitizenshipsBo
    {
        public const string ObjectId = "98ee8ebf-5e2f-4196-988e-27c3d764dd6e";
        public const string Name = "d7904f2b-6df8-4244-9221-d7529cd1c1e9";

    }
}
