/*
 * Holds an object key and a Name key, visible only inside its assembly.
 */
namespace fenriRen.BusinessObjects
{
    internal static class CashRegistersBo
    {
        public const string ObjectId = "8bd5e7fa-8f8b-4fad-9cbc-4bf902c0d9dc";
        public const string Name = "5ea38e21-dc59-4549-a571-224419c4a1af";

    }
}
