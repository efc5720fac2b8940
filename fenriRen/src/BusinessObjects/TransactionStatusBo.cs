/*
 * Internal record-type, name and color GUIDs for a transaction status.
 */
namespace fenriRen.BusinessObjects
{
    static class TransactionStatusBo
    {
        public const string ObjectId = "909aeb85-3dc0-4f84-a2de-8fde0a9ed8d5";
        public const string Name = "426ef977-7291-447a-9288-3eacf5958805";
        public const string Color = "6e959f7d-4c13-48b2-8b69-72994d70bb6c";
    }
}
