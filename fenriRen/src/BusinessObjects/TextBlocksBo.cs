/*
 * Public GUIDs for a text block record: its type, its id and its message text field.
 */
namespace fenriRen.BusinessObjects
{
    public static class TextBlocksBo
    {
        public const string ObjectId = "2920850c-8d52-46c6-8773-9e441b2954bc";
        public const string Id = "aa029bf4-4549-4e5b-a893-c701930a84be";
        public const string MessageText = "92e8eca4-fa2f-4daa-9122-bb56daeaae6f";
    }
}
