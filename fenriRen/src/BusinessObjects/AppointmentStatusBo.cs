/*
 * Appointment status ids, with the same four constants as AppointmentCategoriesBo: ObjectId, Id,
 * Name and Color.
 */
namespace fenriRen.BusinessObjects
{
    public static class AppointmentStatusBo
    {
        public const string ObjectId = "5b22ca29-6d00-446e-a634-34102e6c5e39";
        public const string Id = "bede6de8-468d-49d1-b665-3189b5992c92";
        public const string Name = "d188cec7-569a-40ac-9fb5-ceb5839bc37d";
        public const string Color = "4cd49bd0-daf0-49a3-9c9f-75ffc16a9471";
    }
}
