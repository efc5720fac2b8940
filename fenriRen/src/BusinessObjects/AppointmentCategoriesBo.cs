/*
 * Ids for appointment categories: the object id and the Id, Name and Color fields, all plain
 * single ids.
 */
namespace fenriRen.BusinessObjects
{
    public static class AppointmentCategoriesBo
    {
        public const string ObjectId = "8bf052bd-7fab-48e1-90e3-0ad468a95d96";
        public const string Id = "64e37467-9e68-4cb6-abae-4e8e392e0114";
        public const string Name = "0a7437dd-0298-4041-a0c1-327f6df014b3";
        public const string Color = "ca70e09b-fbf7-4857-b23e-377562bf84cf";
    }
}
