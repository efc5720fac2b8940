/*
 * Public string constants for a sales opportunity: ObjectId names the record type and the rest
 * give one GUID per field. Every constant that contains a dot starts with the GUID of a reference
 * field, such as CampaignId, CustomerId or StatusId. The part after the dot is a GUID naming a
 * field of the referenced record. Plain fields such as Name and Number are single GUIDs.
 */
namespace fenriRen.BusinessObjects
{
    public static class SalesOpportunitiesBo
    {
        public const string ObjectId = "1f7a4347-3bc3-4917-8ee7-065fc641c7a4";
        public const string Begin = "58f2ec18-530b-4b09-af72-fc09e9f1036c";
        public const string CampaignId = "add2c4be-e104-4082-9e49-80d7789b3fd0";
        public const string CampaignName = "add2c4be-e104-4082-9e49-80d7789b3fd0.460663d6-a1dc-456d-ba43-c779ace417d6";
        public const string CategoryId = "dc41a96e-e0c7-41d8-8397-8b5109fe0e9e";
        /// <summary>
        /// The suffix equals SalesOpportunityCategoriesBo.Name, so this key is CategoryId followed
        /// by the category's name field GUID. The two strings have to change together.
        /// </summary>
        public const string CategoryName = "dc41a96e-e0c7-41d8-8397-8b5109fe0e9e.82805649-b9f9-4fb3-bb49-cc0cfa1c9033";
        public const string CreatedOn = "8795133c-8876-4091-8029-c8d6c8cb0f52";
        public const string ChanceRating = "05bac83f-3f40-4f5e-b5d5-7ba5712d58f5";
        public const string CustomerContactId = "9ce56813-480a-4f92-8356-97620f6fe207";
        public const string CustomerContactName = "9ce56813-480a-4f92-8356-97620f6fe207.390e7cd0-3976-4017-acc6-48998c249ca9";
        public const string CustomerId = "0141cb10-93f8-4189-b0e9-a99d4603e429";
        /// <summary>
        /// CustomerNumber and CustomerName share the CustomerId prefix and differ only in the
        /// suffix that picks the customer field.
        /// </summary>
        public const string CustomerNumber = "0141cb10-93f8-4189-b0e9-a99d4603e429.27136ac1-bed9-41ab-b483-50a2f232c5d5";
        public const string CustomerName = "0141cb10-93f8-4189-b0e9-a99d4603e429.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string Description = "5bc8ff82-61f1-461a-b301-0a30946be2dd";
        public const string Duration = "24ca7151-2f04-448e-b074-0aaab596cff0";
        public const string Effort = "8586a910-5cae-48a2-98d8-8acc9c629667";
        public const string EmployeeInChargeId = "242bbb34-c961-4634-9854-99f1fbbce98e";
        public const string EmployeeInChargeName = "242bbb34-c961-4634-9854-99f1fbbce98e.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string End = "c48650dd-2405-4e89-bef1-bd05ccb3ee05";
        public const string ExpectedDateForDeal = "619cfea9-bfbe-4873-bd25-fedc87012d60";
        public const string ExpectedNetProfit = "e910ca90-33e8-457e-8c5b-cb237f49a44a";
        public const string ExpectedRelativeNetProfit = "628e32fc-828f-445f-8d99-f1204cb174eb";
        public const string ExpectedRelativeTurnover = "914f956b-2498-4559-82b7-149c6bb21146";
        public const string ExpectedTurnover = "d2510df8-2601-48c5-a60d-9eba0141edf3";
        public const string Finished = "ecf39c42-54e9-4701-a341-1cebdb66060f";
        public const string Id = "7b1286e7-8a1c-40a7-b83e-84bdd4844d3c";
        public const string Name = "8f6d6d5f-cfad-48e9-9be0-598d6c6ba6be";
        public const string Number = "6cc899fd-ff00-4ad0-8377-76a6302fe8c9";
        public const string RepresentativeId = "667a24bf-70e2-4d8d-8572-36ce6a78368d";
        public const string RepresentativeName = "667a24bf-70e2-4d8d-8572-36ce6a78368d.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string StatusId = "ac441c44-3894-41db-8d35-7b09aa9f441e";
        /// <summary>
        /// StatusName and StatusColor end in SalesOpportunityStatusBo.Name and
        /// SalesOpportunityStatusBo.Color, each after the StatusId prefix.
        /// </summary>
        public const string StatusName = "ac441c44-3894-41db-8d35-7b09aa9f441e.638e3999-38af-4294-a6e9-30752b50ffd0";
        public const string StatusColor = "ac441c44-3894-41db-8d35-7b09aa9f441e.39bbd77a-70d1-4e74-8a41-de5dc6a721a6";
    }
}
