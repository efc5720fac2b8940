namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Indicates a position of an external order.
    /// </summary>
    public static class ExternalOrdersPositionsBo
    {
        /// <summary>
        /// Gets the one-dimensional unique ID of the external order position (if not known on the client).
        /// </summary>
        public const string ObjectOid = "ea21b8fc-443b-44c9-8607-2a09deeb082f";

        // primitive properties

        /// <summary>
        /// Name = 'AccessPermissionIds'.
        /// </summary>
        public const string AccessPermissionIds = "c7d34c1b-453e-4fb0-a3fc-e05c5dc91dd3";

        /// <summary>
        /// Name = 'Archived'.
        /// </summary>
        public const string Archived = "acae5cd7-4018-4b06-8383-ff91f2574c1a";

        /// <summary>
        /// Name = 'ArticleNumber'.
        /// </summary>
        public const string ArticleNumber = "29e2de09-38cd-4550-a148-101d45976ae0";

        /// <summary>
        /// Name = 'ArticleVariationCode'.
        /// </summary>
        public const string ArticleVariationCode = "0a165dac-9f7d-49ba-9925-d875e5f367d1";

        /// <summary>
        /// Name = 'AssignedProductId'.
        /// </summary>
        public const string AssignedProductId = "58070ef1-51d9-4480-b02b-b9f3b74dc0df";

        /// <summary>
        /// Name = 'AssignedProduct.Name'.
        /// </summary>
        public const string AssignedProductName = "58070ef1-51d9-4480-b02b-b9f3b74dc0df.de3879c7-9049-4d23-8871-64b716563a26";

        /// <summary>
        /// Name = 'AssignedProduct.Number'.
        /// </summary>
        public const string AssignedProductNumber = "58070ef1-51d9-4480-b02b-b9f3b74dc0df.6050efec-cd58-476f-be07-74ec991ac489";

        /// <summary>
        /// Name = 'AssignedProduct.Picture'.
        /// </summary>
        public const string AssignedProductPicture = "58070ef1-51d9-4480-b02b-b9f3b74dc0df.c17cf399-1d05-4521-aecb-203041bf16a2";

        /// <summary>
        /// Name = 'AssignedQuantityUnitId'.
        /// </summary>
        public const string AssignedQuantityUnitId = "04a88842-b449-457c-b366-a8b16bbf2255";

        /// <summary>
        /// Name = 'AssignedQuantityUnit.Name'.
        /// </summary>
        public const string AssignedQuantityUnitName = "04a88842-b449-457c-b366-a8b16bbf2255.5068af75-6cff-4826-8163-c4c6828eb5c5";

        /// <summary>
        /// Name = 'ClientId'.
        /// </summary>
        public const string ClientId = "7b4471f8-cae3-414b-9b8d-86447a1e560b";

        /// <summary>
        /// Name = 'CreatedByUserId'.
        /// </summary>
        public const string CreatedByUserId = "a3e520b2-43cb-4ef3-b34d-eaa5e7248176";

        /// <summary>
        /// Name = 'CreatedOn'.
        /// </summary>
        public const string CreatedOn = "94a5049d-b59d-48ec-9661-f66fd6c7e0d6";

        /// <summary>
        /// Name = 'ExcludeFromTransfer'.
        /// </summary>
        public const string ExcludeFromTransfer = "9154ddc9-196c-497b-a058-ed9db3b2b1a5";

        /// <summary>
        /// Name = 'Id'.
        /// </summary>
        public const string Id = "cbcac745-35a1-4ed9-964b-12dada9f6175";

        /// <summary>
        /// Name = 'LastModifiedByUserId'.
        /// </summary>
        public const string LastModifiedByUserId = "34905660-a823-4ae5-8903-3b9917bb367b";

        /// <summary>
        /// Name = 'LastModifiedOn'.
        /// </summary>
        public const string LastModifiedOn = "710d1d9e-e9d3-4e39-8b0b-5319e07e324e";

        /// <summary>
        /// Name = 'LongText'.
        /// </summary>
        public const string LongText = "88c792c6-3ea1-4a6e-aedf-281215a68b5d";

        /// <summary>
        /// Name = 'Name'.
        /// </summary>
        public const string Name = "9c375788-8c19-4021-88f4-8664e666ec69";

        /// <summary>
        /// Name = 'OrderFinished'.
        /// </summary>
        public const string OrderFinished = "85b9b842-0f4d-469b-96cc-2c7ba7204044";

        /// <summary>
        /// Name = 'OrderId'.
        /// </summary>
        public const string OrderId = "628879f1-10b9-4fe7-a545-99f70b5bf456";

        /// <summary>
        /// Name = 'PositionNumber'.
        /// </summary>
        public const string PositionNumber = "e6bc647e-dd18-4e81-a573-32526348fd96";

        /// <summary>
        /// Name = 'QuanitityUnit'.
        /// </summary>
        public const string QuanitityUnit = "84fbc1e0-c87e-4ce5-ab7c-4606491591a0";

        /// <summary>
        /// Name = 'Quantity'.
        /// </summary>
        public const string Quantity = "47d63b4e-7113-4b03-a78d-e848bcaddd0d";

        /// <summary>
        /// Name = 'Remark'.
        /// </summary>
        public const string Remark = "7df350d8-cc68-449a-90be-e4523992084f";

        /// <summary>
        /// Name = 'ShortText'.
        /// </summary>
        public const string ShortText = "0b441f62-e6c6-4ec0-8c03-5b37f48d92a6";

        /// <summary>
        /// Name = 'System'.
        /// </summary>
        public const string System = "41a7a5a3-49bf-438e-b627-32f3054ccdac";

        /// <summary>
        /// Name = 'TotalPrice'.
        /// </summary>
        public const string TotalPrice = "fe0cb51e-7b59-4ffc-a98e-261a19b241be";

        /// <summary>
        /// Name = 'UnitPrice'.
        /// </summary>
        public const string UnitPrice = "55788f43-a3dd-4317-b267-2051789cc544";
    }
}
