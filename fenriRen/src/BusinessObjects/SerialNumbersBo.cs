/*
 * Constants for a serial number record: its own id, number and status fields, plus two dotted keys
 * reached through ArticleId.
 */
namespace fenriRen.BusinessObjects
{
    public static class SerialNumbersBo
    {
        public const string ObjectId = "74e0fcf1-4b59-4844-836e-0d9ab7a84778";
        public const string Id = "07efa010-bf20-4da1-9be7-9b0e17359a8b";
        public const string SerialNumber = "72afeb65-24ae-410a-a673-701c964a33b7";
        public const string ArticleId = "48f43738-29d2-48a7-a921-23fcc0a2b098";
        /// <summary>
        /// ArticleName and ArticleNumber both start with ArticleId's GUID. Their suffixes match
        /// those of ServicesGoodsBo.ProductName and ProductNumber.
        /// </summary>
        public const string ArticleName = "48f43738-29d2-48a7-a921-23fcc0a2b098.de3879c7-9049-4d23-8871-64b716563a26";
        public const string ArticleNumber = "48f43738-29d2-48a7-a921-23fcc0a2b098.6050efec-cd58-476f-be07-74ec991ac489";
        public const string Status = "b8fef044-20e0-4d07-b1fb-fe4be97b693c";
    }
}
