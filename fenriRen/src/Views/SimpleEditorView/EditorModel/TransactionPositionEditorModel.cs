/*
 * Maps one loaded record, a list of XML elements keyed by field id, onto a TransactionPosition for
 * the base record model. ObjectId and LoadingFieldIds tell the base class what to load.
 * ConvertRecordToItem reads each of those field ids back with GetRecordValue and turns type codes
 * into display names through the business-object helpers.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using Xamarin.Forms;
using fenriRen.BusinessObjects;
using fenriRen.Models;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    class TransactionPositionEditorModel : BaseRecordModel<TransactionPosition>
    {
        /// <summary>
        /// Supplied to the base class as the object id for this model.
        /// </summary>
        protected override string ObjectId
        {
            get { return "740859fa-9016-4227-923c-e28125dbb185"; }
        }

        /// <summary>
        /// Each of these 21 ids is read once in ConvertRecordToItem, and the mapping reads no other
        /// id, so a new property needs its id added in both places. Entries that join two ids with
        /// a dot are read back with that same combined key.
        /// </summary>
        protected override string[] LoadingFieldIds
        {
            get { return new[] { "56c66e59-7baf-4d86-a14d-d5865c858af5", "f40e08e0-85a0-4a26-83ea-3f9eb59ddb68", "f40e08e0-85a0-4a26-83ea-3f9eb59ddb68.80007bff-9df2-4091-a1b3-349abe4f844b", "44981c6f-8f6a-46b0-b6ec-da8251e1e9c8", "108edc38-fc13-4a09-9241-21aa113ee5b7", "841fdd67-a10d-4aea-9540-08f8e9b16fa6", "175e54c5-a62a-4624-9b21-f5cfa3a55519", "d6267d97-1d4f-47ec-9d85-a31fbd8de7c0", "d6267d97-1d4f-47ec-9d85-a31fbd8de7c0.de3879c7-9049-4d23-8871-64b716563a26", "f0fdc787-02a8-4a4c-a49d-23ef4ee470b1", "fd14fc63-5b69-485a-ba18-c5b2059979f7", "78249a1a-5cbb-44f7-8c1a-a0d02a1e95df", "c7cf0f86-ae65-4cf9-8521-a9ba0ed80096", "5059b6a3-6b1c-4682-a29c-b4dc05ed201f", "8a5f6f04-b046-4c3d-a68f-326633a399a3", "1f52d75c-40e5-4d16-a335-deb4b6f36ad6", "4dfb8173-d3e6-4207-8cce-50a061932ae7", "b40c4616-5dcc-4c78-8465-27d6ed1b8560", "7b9e4b5c-90c6-4bb5-b910-96bc2692a6d4", "4fab1809-94ed-43da-bb12-fe24f4d4a006", "edb9b348-73de-4f35-b015-de8e100e1007" }; }
        }

        /// <summary>
        /// A null record yields a default TransactionPosition instead of an exception.
        /// </summary>
        protected override TransactionPosition ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
            {
                return new TransactionPosition();
            }

		   // Each code field (transaction type, price declaration, position type, product type,
		   // article type) is read twice: once for the raw value and once to pass to a
		   // business-object helper that produces the matching Name property. Quantities and
		   // prices use the float overload of GetRecordValue, and the rest use the non-generic
		   // overload.
		   return new TransactionPosition {
				Id = GetRecordValue(record, "56c66e59-7baf-4d86-a14d-d5865c858af5"),
				 TransactionId = GetRecordValue(record, "f40e08e0-85a0-4a26-83ea-3f9eb59ddb68"),
				TransactionName = GetRecordValue(record, "f40e08e0-85a0-4a26-83ea-3f9eb59ddb68.80007bff-9df2-4091-a1b3-349abe4f844b"),
				 TransactionType = GetRecordValue(record, "44981c6f-8f6a-46b0-b6ec-da8251e1e9c8"),
				TransactionTypeName = TransactionsBo.GetTransactionTypeName(GetRecordValue(record, "44981c6f-8f6a-46b0-b6ec-da8251e1e9c8")),
				 
				TransactionPriceDeclaration = GetRecordValue(record, "108edc38-fc13-4a09-9241-21aa113ee5b7"),
				TransactionPriceDeclarationName = TransactionsBo.GetPriceDeclarationName(GetRecordValue(record, "108edc38-fc13-4a09-9241-21aa113ee5b7")),
				Number = GetRecordValue(record, "841fdd67-a10d-4aea-9540-08f8e9b16fa6"),
				 PositionType = GetRecordValue(record, "175e54c5-a62a-4624-9b21-f5cfa3a55519"),
				PositionTypeName = TransactionsPositionsBo.GetPositionTypeName(GetRecordValue(record, "175e54c5-a62a-4624-9b21-f5cfa3a55519")),
				 ProductId = GetRecordValue(record, "d6267d97-1d4f-47ec-9d85-a31fbd8de7c0"),
				ProductName = GetRecordValue(record, "d6267d97-1d4f-47ec-9d85-a31fbd8de7c0.de3879c7-9049-4d23-8871-64b716563a26"),
				 ProductType = GetRecordValue(record, "f0fdc787-02a8-4a4c-a49d-23ef4ee470b1"),
				ProductTypeName = ProductsBo.GetProductTypeName(GetRecordValue(record, "f0fdc787-02a8-4a4c-a49d-23ef4ee470b1")),
				 ArticleType = GetRecordValue(record, "fd14fc63-5b69-485a-ba18-c5b2059979f7"),
				ArticleTypeName = ProductsBo.GetArticleTypeName(GetRecordValue(record, "fd14fc63-5b69-485a-ba18-c5b2059979f7")),
				ShortText = GetRecordValue(record, "78249a1a-5cbb-44f7-8c1a-a0d02a1e95df"),
				LongText = GetRecordValue(record, "c7cf0f86-ae65-4cf9-8521-a9ba0ed80096"),
				AdditionalText = GetRecordValue(record, "5059b6a3-6b1c-4682-a29c-b4dc05ed201f"),
				Quantity = GetRecordValue<float>(record, "8a5f6f04-b046-4c3d-a68f-326633a399a3"),
				QuantityReal = GetRecordValue<float>(record, "1f52d75c-40e5-4d16-a335-deb4b6f36ad6"),
				TransferedQuantity = GetRecordValue<float>(record, "4dfb8173-d3e6-4207-8cce-50a061932ae7"),
				ListPrice = GetRecordValue<float>(record, "b40c4616-5dcc-4c78-8465-27d6ed1b8560"),
				UnitPrice = GetRecordValue<float>(record, "7b9e4b5c-90c6-4bb5-b910-96bc2692a6d4"),
				TotalPrice = GetRecordValue<float>(record, "4fab1809-94ed-43da-bb12-fe24f4d4a006"),
				Notes = GetRecordValue(record, "edb9b348-73de-4f35-b015-de8e100e1007") };
		}


	}
}
