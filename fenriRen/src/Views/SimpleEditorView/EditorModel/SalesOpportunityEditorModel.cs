/*
 * Turns one record, held as a list of XML elements, into a SalesOpportunity for the editor view.
 * It uses the same BaseRecordModel overrides as the project models: a fixed ObjectId, the field
 * ids to load and a conversion that reads each property by id. Seven related values are each read
 * as a plain id plus a dotted id for the name: category, customer, contact, representative,
 * campaign, employee in charge and status. Unlike the project models, a null record converts to
 * null, and Duration and Effort are read as TimeSpan rather than float.
 */
using fenriRen.Models;
using System.Collections.Generic;
using System.Xml.Linq;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    /// <summary>
    /// Public, unlike the two project editor models, so it is visible outside the assembly.
    /// </summary>
    public class SalesOpportunityEditorModel
        : BaseRecordModel<SalesOpportunity>
    {
        /// <summary>
        /// Fixed object id returned to the base class, the same on every access.
        /// </summary>
        protected override string ObjectId => "1f7a4347-3bc3-4917-8ee7-065fc641c7a4";

        /// <summary>
        /// There are twenty-eight ids, grouped by blank lines: Number and Name, seven pairs whose
        /// dotted entry extends the plain id, six fields from Finished to Description, and six from
        /// ChanceRating to ExpectedRelativeNetProfit. Each is read exactly once in
        /// ConvertRecordToItem, so a property added there needs its id here. The suffix 5800e63b…
        /// appears in the customer, representative and employee pairs, and the project models also
        /// use it for their name fields.
        /// </summary>
        protected override string[] LoadingFieldIds =>
        new[]
        {
            "6cc899fd-ff00-4ad0-8377-76a6302fe8c9",
            "8f6d6d5f-cfad-48e9-9be0-598d6c6ba6be",

            "dc41a96e-e0c7-41d8-8397-8b5109fe0e9e",
            "dc41a96e-e0c7-41d8-8397-8b5109fe0e9e.82805649-b9f9-4fb3-bb49-cc0cfa1c9033",

            "0141cb10-93f8-4189-b0e9-a99d4603e429",
            "0141cb10-93f8-4189-b0e9-a99d4603e429.5800e63b-1348-4a8f-856a-ed44bc6e1dba",

            "9ce56813-480a-4f92-8356-97620f6fe207",
            "9ce56813-480a-4f92-8356-97620f6fe207.390e7cd0-3976-4017-acc6-48998c249ca9",

            "667a24bf-70e2-4d8d-8572-36ce6a78368d",
            "667a24bf-70e2-4d8d-8572-36ce6a78368d.5800e63b-1348-4a8f-856a-ed44bc6e1dba",

            "add2c4be-e104-4082-9e49-80d7789b3fd0",
            "add2c4be-e104-4082-9e49-80d7789b3fd0.460663d6-a1dc-456d-ba43-c779ace417d6",

            "242bbb34-c961-4634-9854-99f1fbbce98e",
            "242bbb34-c961-4634-9854-99f1fbbce98e.5800e63b-1348-4a8f-856a-ed44bc6e1dba",

            "ac441c44-3894-41db-8d35-7b09aa9f441e",
            "ac441c44-3894-41db-8d35-7b09aa9f441e.638e3999-38af-4294-a6e9-30752b50ffd0",

            "ecf39c42-54e9-4701-a341-1cebdb66060f",
            "58f2ec18-530b-4b09-af72-fc09e9f1036c",
            "c48650dd-2405-4e89-bef1-bd05ccb3ee05",
            "24ca7151-2f04-448e-b074-0aaab596cff0",
            "8586a910-5cae-48a2-98d8-8acc9c629667",
            "5bc8ff82-61f1-461a-b301-0a30946be2dd",

            "05bac83f-3f40-4f5e-b5d5-7ba5712d58f5",
            "619cfea9-bfbe-4873-bd25-fedc87012d60",
            "d2510df8-2601-48c5-a60d-9eba0141edf3",
            "e910ca90-33e8-457e-8c5b-cb237f49a44a",
            "914f956b-2498-4559-82b7-149c6bb21146",
            "628e32fc-828f-445f-8d99-f1204cb174eb",
        };

        /// <summary>
        /// Builds the item in one object initializer, with no state kept between calls.
        /// </summary>
        protected override SalesOpportunity ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields null here, not an empty object, so the caller can receive null
            // and must handle it.
            if (null == record)
                return null;

            // Pairs map as in this example: ac441c44… fills StatusId and ac441c44….638e3999… fills
            // StatusName. Typed reads return Finished as bool, Begin, End and ExpectedDateForDeal
            // as DateTime, Duration and Effort as TimeSpan, ChanceRating as int, and the four
            // expected turnover and profit values as float.
            return new SalesOpportunity
            {
                Number = GetRecordValue(record, "6cc899fd-ff00-4ad0-8377-76a6302fe8c9"),
                Name = GetRecordValue(record, "8f6d6d5f-cfad-48e9-9be0-598d6c6ba6be"),
                CategoryId = GetRecordValue(record, "dc41a96e-e0c7-41d8-8397-8b5109fe0e9e"),
                CategoryName = GetRecordValue(record, "dc41a96e-e0c7-41d8-8397-8b5109fe0e9e.82805649-b9f9-4fb3-bb49-cc0cfa1c9033"),
                CustomerId = GetRecordValue(record, "0141cb10-93f8-4189-b0e9-a99d4603e429"),
                CustomerName = GetRecordValue(record, "0141cb10-93f8-4189-b0e9-a99d4603e429.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                CustomerContactId = GetRecordValue(record, "9ce56813-480a-4f92-8356-97620f6fe207"),
                CustomerContactName = GetRecordValue(record, "9ce56813-480a-4f92-8356-97620f6fe207.390e7cd0-3976-4017-acc6-48998c249ca9"),
                RepresentativeId = GetRecordValue(record, "667a24bf-70e2-4d8d-8572-36ce6a78368d"),
                RepresentativeName = GetRecordValue(record, "667a24bf-70e2-4d8d-8572-36ce6a78368d.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                CampaignId = GetRecordValue(record, "add2c4be-e104-4082-9e49-80d7789b3fd0"),
                CampaignName = GetRecordValue(record, "add2c4be-e104-4082-9e49-80d7789b3fd0.460663d6-a1dc-456d-ba43-c779ace417d6"),
                EmployeeInChargeId = GetRecordValue(record, "242bbb34-c961-4634-9854-99f1fbbce98e"),
                EmployeeInChargeName = GetRecordValue(record, "242bbb34-c961-4634-9854-99f1fbbce98e.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                StatusId = GetRecordValue(record, "ac441c44-3894-41db-8d35-7b09aa9f441e"),
                StatusName = GetRecordValue(record, "ac441c44-3894-41db-8d35-7b09aa9f441e.638e3999-38af-4294-a6e9-30752b50ffd0"),
                Finished = GetRecordValue<bool>(record, "ecf39c42-54e9-4701-a341-1cebdb66060f"),
                Begin = GetRecordValue<System.DateTime>(record, "58f2ec18-530b-4b09-af72-fc09e9f1036c"),
                End = GetRecordValue<System.DateTime>(record, "c48650dd-2405-4e89-bef1-bd05ccb3ee05"),
                Duration = GetRecordValue<System.TimeSpan>(record, "24ca7151-2f04-448e-b074-0aaab596cff0"),
                Effort = GetRecordValue<System.TimeSpan>(record, "8586a910-5cae-48a2-98d8-8acc9c629667"),
                Description = GetRecordValue(record, "5bc8ff82-61f1-461a-b301-0a30946be2dd"),
                ChanceRating = GetRecordValue<int>(record, "05bac83f-3f40-4f5e-b5d5-7ba5712d58f5"),
                ExpectedDateForDeal = GetRecordValue<System.DateTime>(record, "619cfea9-bfbe-4873-bd25-fedc87012d60"),
                ExpectedTurnover = GetRecordValue<float>(record, "d2510df8-2601-48c5-a60d-9eba0141edf3"),
                ExpectedNetProfit = GetRecordValue<float>(record, "e910ca90-33e8-457e-8c5b-cb237f49a44a"),
                ExpectedRelativeTurnover = GetRecordValue<float>(record, "914f956b-2498-4559-82b7-149c6bb21146"),
                ExpectedRelativeNetProfit = GetRecordValue<float>(record, "628e32fc-828f-445f-8d99-f1204cb174eb"),
            };
        }
    }
}
