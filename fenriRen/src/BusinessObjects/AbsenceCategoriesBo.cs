/*
 * Holds the string ids for the absence category object and its fields as compile-time constants,
 * which other code passes where an object or field id is needed. After ObjectId, the field ids are
 * in alphabetical order of name.
 */
namespace fenriRen.BusinessObjects
{
    public static class AbsenceCategoriesBo
    {
        /// <summary>
        /// ObjectId names the object itself, as AssociationModel's use of AssociationsBo.ObjectId
        /// shows, while the other constants name fields. Because these are const, their values are
        /// copied into callers at compile time.
        /// </summary>
        public const string ObjectId = "a2a1ad4f-ddf9-4dae-ba15-e7d516e6fa09";
        public const string AbsenceType = "879eab59-a524-4660-88e3-0ae3022f0920";
        public const string AccessPermissionIds = "8248579f-a328-4cf3-b876-d077eadbd99f";
        public const string Archived = "ce122929-3b6d-43be-94da-0157f2ad1e00";
        public const string ClientId = "de66e5c7-bb8e-44cf-a65b-d685b9d4c635";
        public const string Color = "6b96ba3c-df61-4dfa-ad24-629bb3399048";
        public const string CreatedByUserId = "d95861c3-433c-47cd-80f9-c2a4fbc440cd";
        public const string CreatedOn = "e2025a1d-853e-407d-b4d7-8556b7464728";
        public const string Id = "6c478619-19d2-4cdd-b9df-7b12a7a99515";
        public const string LastModifiedByUserId = "84c19b51-173e-4e05-81bc-c45abc87960f";
        public const string LastModifiedOn = "a881f99b-78ce-4a4f-88cd-309845d467eb";
        public const string Name = "98d09723-c963-4a22-94f8-7417e1c866bb";
        public const string Notes = "412b7228-61db-461c-a73f-8cc89700f6ac";
    }
}
