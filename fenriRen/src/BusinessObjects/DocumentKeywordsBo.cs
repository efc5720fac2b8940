/*
 * Holds only a Name key, visible inside its assembly alone.
 */
namespace fenriRen.BusinessObjects
{
    internal static class DocumentKeywordsBo
    {
        public const string Name = "405d4078-e6a6-4122-bf57-a8a09d3fa4e4";
    }
}
