/*
 * Holds object and Name keys; Name is reused in ContactNotesBo.ContactKindName.
 */
namespace fenriRen.BusinessObjects
{
    public static class ContactNoteContactKindsBo 
    {
        public const string ObjectId = "1021fa5d-b7df-49ab-b110-33dc0445bdec";
        public const string Name = "b1899282-e2c2-469f-af41-ec2abb517e6f";
    }
}
