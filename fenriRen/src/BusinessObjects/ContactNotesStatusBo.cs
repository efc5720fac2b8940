/*
 * Holds object, Id, Name and Color keys; Name and Color reappear as second segments of
 * ContactNotesBo.StatusName and StatusColor.
 */
namespace fenriRen.BusinessObjects
{
    public static class ContactNotesStatusBo
    {
        public const string ObjectId = "c8b4741d-299b-4719-8216-0fce1846568f";
        public const string Id = "89e6a0df-c520-4e1f-aaa6-00c088b704f1";
        public const string Name = "51473aba-adc2-41f5-ba1d-925b8d99b525";
        public const string Color = "8b2449be-47f0-4931-a286-ad44941fd0cb";
    }
}
