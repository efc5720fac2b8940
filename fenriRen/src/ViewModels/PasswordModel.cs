/*
 * Maps password records onto Password items. It adds a "number - name" display string, placeholder
 * texts for a missing address or category, a category colour from ColorHelper, and a password type
 * name from ConnectionHelper.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Helper;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    /// <summary>
    /// ViewModel for all password
    /// </summary>
    public class PasswordModel : BaseModel<Password>
    {
        protected override string ObjectId => "0a99b7e8-c29f-4d7a-b992-8f5f0c6131b0";
        protected override string[] LoadingFieldIds => new [] { "cc94cf65-8caf-43b5-9093-c10159c1600a", "88a834d5-632f-4645-ae48-0c10be9a0134", "7a58cb3d-6253-4882-a82f-021bab4c2fcd.5800e63b-1348-4a8f-856a-ed44bc6e1dba", "876c13b3-70ff-49b2-aa1c-3a48b35a6eb7", "314fe864-180d-452c-bae4-098e65f46e74.6cb69312-f571-4c15-822b-21416def6d89", "314fe864-180d-452c-bae4-098e65f46e74.eb4d70c8-b5b3-4538-b3f0-8524948cc241", "95743a0d-c024-47a8-8836-ff40ff183b80", "816733a0-4333-45e1-839e-d109bf115023" };

        protected override Password ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields a null Password.
            if (record == null)
            {
                return null;
            }

            // NumberNameDisplayValue joins number and name with " - ", so "12" and "Mail" give "12
            // - Mail". The type field feeds both PasswordType and PasswordTypeName through the
            // same GetPasswordTypeName call on the same value. Number and Name are also kept
            // separately.
            return new Password
            {
                Id = GetRecordValue(record, "cc94cf65-8caf-43b5-9093-c10159c1600a"),
                NumberNameDisplayValue = GetRecordValue(record, "876c13b3-70ff-49b2-aa1c-3a48b35a6eb7") + " - " + GetRecordValue(record, "88a834d5-632f-4645-ae48-0c10be9a0134"),
                AddressName = CheckAddressIsEmpty(GetRecordValue(record, "7a58cb3d-6253-4882-a82f-021bab4c2fcd.5800e63b-1348-4a8f-856a-ed44bc6e1dba")),
                CategoryName = CheckCategoryIsEmpty(GetRecordValue(record, "314fe864-180d-452c-bae4-098e65f46e74.6cb69312-f571-4c15-822b-21416def6d89")),
                CategoryColor = ColorHelper.CheckColorValue(GetRecordValue(record, "314fe864-180d-452c-bae4-098e65f46e74.eb4d70c8-b5b3-4538-b3f0-8524948cc241")),
                PasswordType = ConnectionHelper.GetPasswordTypeName(GetRecordValue(record, "95743a0d-c024-47a8-8836-ff40ff183b80")),
                PasswordTypeName = ConnectionHelper.GetPasswordTypeName(GetRecordValue(record, "95743a0d-c024-47a8-8836-ff40ff183b80")),
                Number = GetRecordValue(record, "876c13b3-70ff-49b2-aa1c-3a48b35a6eb7"),
                Name = GetRecordValue(record, "88a834d5-632f-4645-ae48-0c10be9a0134"),
                CreatedOn = GetRecordValue(record, "816733a0-4333-45e1-839e-d109bf115023")
            };
        }

        /// <summary>
        /// A null or empty address becomes the placeholder "[Keine Adresse]". Any other value is
        /// returned unchanged.
        /// </summary>
        private string CheckAddressIsEmpty(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                return value;
            }

            return "[Keine Adresse]";
        }

        /// <summary>
        /// A null or empty category becomes "[Keine Kategorie]". Any other value is returned
        /// unchanged.
        /// </summary>
        private string CheckCategoryIsEmpty(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                return value;
            }

            return "[Keine Kategorie]";
        }
    }
}
