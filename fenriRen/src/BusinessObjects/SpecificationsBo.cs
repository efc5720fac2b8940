/*
 * Public record-type, name and id GUIDs of a specification record.
 */
namespace fenriRen.BusinessObjects
{
    public static class SpecificationsBo
    {
        public const string ObjectId = "5bbd7a19-8e47-4698-8a6f-f8ccdfda2a0e";
        public const string Name = "1aa70abe-c469-4d6b-a27e-6f5fdaf3238c";
        public const string Id = "bd42b2b3-216a-4d45-90c3-99eb99c89319";
    }
}
