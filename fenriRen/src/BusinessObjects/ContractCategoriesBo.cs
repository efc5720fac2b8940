/*
 * Holds only a Name key, visible inside its assembly alone.
 */
namespace fenriRen.BusinessObjects
{
    internal static class ContractCategoriesBo
    {
        public const string Name = "101e7995-2af9-4dad-92a3-1351aa30fcf1";
    }
}
