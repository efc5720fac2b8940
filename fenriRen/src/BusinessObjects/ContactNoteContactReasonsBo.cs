/*
 * Holds object and Name keys; Name is reused in ContactNotesBo.ContactReasonName.
 */
namespace fenriRen.BusinessObjects
{
    public static class ContactNoteContactReasonsBo
    {
        public const string ObjectId = "bcb6664d-0020-4eec-9c1b-127fe35fddf9";
        public const string Name = "1a3997ce-3b18-461c-93ba-0f776aaf8af1";
    }
}
