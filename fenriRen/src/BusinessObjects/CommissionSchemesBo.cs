/*
 * Holds an object key and a Name key, visible only inside its assembly.
 */
namespace fenriRen.BusinessObjects
{
    internal static class CommissionSchemesBo
    {
        public const string ObjectId = "82c4842c-e398-442d-bacd-4fdaa049bbb1";
        public const string Name = "f8bf8467-8267-4092-989e-b3da3ea09c97";
    }
}
