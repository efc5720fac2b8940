/*
 * Internal constants giving the record-type GUID and the name, id and quantity factor field GUIDs
 * of a quantity unit.
 */
namespace fenriRen.BusinessObjects
{
    static class QuantityUnitsBo
    {
        public const string ObjectId = "aafa5b4d-4465-4119-8dd3-5f776cd5d716";
        public const string Name = "5068af75-6cff-4826-8163-c4c6828eb5c5";
        public const string Id = "29231901-7795-45a5-adc1-ffe35bb5c966";
        public const string QuantityFactor = "4e4b6d0c-add3-4ef1-b16c-ae5909ba7043";
    }
}
