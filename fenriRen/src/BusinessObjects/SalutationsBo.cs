/*
 * Public GUID strings naming the salutation record type and its id and name fields.
 */
namespace fenriRen.BusinessObjects
{
    public static class SalutationsBo
    {
        public const string ObjectId = "57b26c30-ff31-443d-8565-53914f19ae79";
        public const string Id = "0b6c8acc-d26b-4f7f-a303-2bc773adc173";
        public const string Name = "0c4ad4fc-4e71-4f7c-920a-ef68c409c790";
    }
}
