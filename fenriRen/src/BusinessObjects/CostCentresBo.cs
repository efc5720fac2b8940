/*
 * Holds GUID-formatted string keys for an object key and a Name.
 */
namespace fenriRen.BusinessObjects
{
    public static class CostCentresBo
    {
        public const string ObjectId = "28db64cd-a2bf-4547-8323-dd082c030c34";
        public const string Name = "75ba6380-325b-4db7-a904-313f4cf10708";
    }
}
