/*
 * Holds object, Id and Name keys; Name is reused in ExternalOrdersBo's country name members.
 */
namespace fenriRen.BusinessObjects
{
    public static class CountriesBo
    {
        public const string ObjectId = "2fe5cb69-7151-46e6-8b43-f7d75a002bd6";
        public const string Id= "505a2b5d-fd15-4449-8a72-650ba609e962";
        public const string Name = "46eff086-4e5e-4229-9c68-a2e922837572";

    }
}
