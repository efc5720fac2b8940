/*
 * Ids for contact departments. Name reappears as the suffix of AddressContactBo.DepartmentName.
 */
namespace fenriRen.BusinessObjects
{
    public static class AddressContactDepartmentsBo
    {
        public const string ObjectId = "2009760c-f31f-456a-8340-0ef540c75bef";
        public const string Id = "216689c8-d9d1-4e80-99b5-608922c54c5f";
        public const string Name = "47293e01-d454-4c53-887b-b2a968a829cd";
    }
}
