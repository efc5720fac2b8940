/*
 * Holds two GUID-formatted string keys, for Name and Color, with no object key member.
 */
namespace fenriRen.BusinessObjects
{
    public static class BillBookEntryStatusBo
    {
        public const string Name = "a26b84be-c207-4ae1-a032-5114a24ad801";
        public const string Color = "4824b902-db4d-4669-9d63-ef5925deab79";
    }
}
