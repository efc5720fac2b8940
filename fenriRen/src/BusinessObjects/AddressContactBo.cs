/*
 * Constant ids for address contacts. Plain ids name fields of this object. An id of the form A.B
 * pairs a field id A of this class with a second id B. Where B appears elsewhere in these classes,
 * it equals a field id of another object, such as the Name id of the category, department or
 * position holders, or an AddressLocationBo field.
 */
namespace fenriRen.BusinessObjects
{
    public static class AddressContactBo
    {
        public const string ObjectId = "302ea54b-9286-4972-bc89-9821fdd70a1f";
        public const string Id = "b6a5ad40-9cd9-4e0e-92e8-fbef09469eaa";
        public const string AddressId = "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3";
        /// <summary>
        /// AddressName starts with the AddressId value. Its suffix is the same one that
        /// AddressYearAccountsBo.EmployeeName puts after EmployeeId.
        /// </summary>
        public const string AddressName = "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string AddressType = "7cca0bfc-21e3-4efd-848c-f9933e88ec36";
        public const string AddressIsCustomer = "e7b192a9-6bfb-4e1a-9c39-e1650aae9b24";
        public const string AddressIsProspect = "9153115c-70c8-4f7f-8787-91bfbc077f93";
        public const string AddressIsRepresentative = "0014b8ef-a4f8-481c-b518-2e44ee652b13";
        public const string AddressIsSupplier = "07aa3fdc-2de9-48f9-8caa-cdd9e3491400";
        public const string AddressLocationId = "663ebc55-51f8-4cd1-a038-279009bdc64f";
        /// <summary>
        /// This id and the next two start with the AddressLocationId value. Their suffixes equal
        /// AddressLocationBo.Name, AddressLocationBo.Distance and AddressLocationBo.JourneyTime.
        /// </summary>
        public const string AddressLocationName = "663ebc55-51f8-4cd1-a038-279009bdc64f.9b0ff1b6-1caf-460e-83db-867d945e595d";
        public const string AddressLocationDistance = "663ebc55-51f8-4cd1-a038-279009bdc64f.9acf187c-414b-4217-a838-0eba2d0cb853";
        public const string AddressLocationJourneyTime = "663ebc55-51f8-4cd1-a038-279009bdc64f.8895f774-3c5d-48ef-a7e2-6c3ae3313dad";
        public const string Name = "390e7cd0-3976-4017-acc6-48998c249ca9";
        public const string CompanyLastName = "db415c5b-e9d9-4e00-bd40-a01b4c98fef7";
        public const string NameAdditionFirstName = "ac0180fe-feae-4ce6-9745-8b08e3acc063";
        public const string ContactType = "9df2cdcc-bac4-4072-9adb-fbcd749c9cbc";
        public const string ContactForm = "e60c89be-c91c-4887-a4b6-7df1df0567e3";
        public const string SalutationId = "40b32cd5-40ce-46e2-97ff-293cf3a8acb5";
        /// <summary>
        /// The suffix after the SalutationId value is the same one that
        /// AddressLocationBo.SalutationName uses.
        /// </summary>
        public const string SalutationName = "40b32cd5-40ce-46e2-97ff-293cf3a8acb5.0c4ad4fc-4e71-4f7c-920a-ef68c409c790";
        public const string PositionId = "70619163-d3c5-42aa-ae42-c9b1f7a5a2cc";
        /// <summary>
        /// The suffix equals AddressContactPositionsBo.Name.
        /// </summary>
        public const string PositionName = "70619163-d3c5-42aa-ae42-c9b1f7a5a2cc.5126f402-bcb5-4f7f-9a8a-42d8d5398394";
        public const string DepartmentId = "e5eb4cdd-0834-4269-9ee9-1869834242c5";
        /// <summary>
        /// The suffix equals AddressContactDepartmentsBo.Name.
        /// </summary>
        public const string DepartmentName = "e5eb4cdd-0834-4269-9ee9-1869834242c5.47293e01-d454-4c53-887b-b2a968a829cd";
        public const string CreatedOn = "0e1ec80f-a059-4747-aaa3-f6f2fe85f560";
        public const string FoundingDateBirthDate = "89132f24-b8c1-45ec-9117-5b7c7dc1a060";
        public const string CategoryId = "4de97e8e-227a-49b8-b70a-2008b7f6f8aa";
        /// <summary>
        /// The suffix equals AddressContactCategoriesBo.Name.
        /// </summary>
        public const string CategoryName = "4de97e8e-227a-49b8-b70a-2008b7f6f8aa.8ed8caf2-d867-407a-8f3e-13bd2ab1315d";
    }
}
