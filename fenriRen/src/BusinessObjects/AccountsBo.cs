/*
 * Internal holder of the accounts object id and its Name field id.
 */
namespace fenriRen.BusinessObjects
{
    static class AccountsBo
    {
        public const string ObjectId = "ae5e212e-5880-435c-95f1-7428a93600c4";
        public const string Name = "5a9fceae-b51c-4f8e-8b24-dfec4a0456f3";
    }
}
