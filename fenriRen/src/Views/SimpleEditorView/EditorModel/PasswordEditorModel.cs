/*
 * Builds a Models.Password from one passwords record, given as a list of XML elements.
 * LoadingFieldIds lists the fields declared for loading. ConvertRecordToItem maps each of them by
 * id. The fields cover general data, linked category, inventory, address and contact names, login
 * and server settings, and card details. A null record yields null.
 */
using fenriRen.Core;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace fenriRen.Views.SimpleEditorView.EditorModel
{
    public class PasswordEditorModel : BaseRecordModel<Models.Password>
    {
        protected override string ObjectId => TalraraConst.PasswordsObjectId;

        /// <summary>
        /// Each field id that ConvertRecordToItem reads is listed here, so a new mapped property
        /// needs its id added as well. The linked category, IT inventory number, address and
        /// address contact each have a raw id and a display-text field, and both must stay listed.
        /// </summary>
        protected override string[] LoadingFieldIds => new string[] {
            "cc94cf65-8caf-43b5-9093-c10159c1600a",
            TalraraConst.PasswordsNumberId,
            TalraraConst.PasswordsName,
            TalraraConst.PasswordsCategoryId,
            TalraraConst.PasswordsCategoryDisplayText3,
            TalraraConst.PasswordsITInventoryNumberId,
            TalraraConst.PasswordsITInventoryNumberDisplayText,
            TalraraConst.PasswordsAddressId,
            TalraraConst.PasswordsAddressDisplayText,
            TalraraConst.PasswordsAddressContactId,
            TalraraConst.PasswordsAddressContactDisplayText,
            TalraraConst.PasswordsPasswordType,
           TalraraConst.PasswordsWebsite,
            TalraraConst.PasswordsUserName,
            TalraraConst.PasswordsDeviceID,
            TalraraConst.PasswordsPasswordKey,
            TalraraConst.PasswordsPop3Server,
            TalraraConst.PasswordsSmtpServer,
            TalraraConst.PasswordsImapServer,
            TalraraConst.PasswordsCardHolder,
            TalraraConst.PasswordsCardNumber,
            TalraraConst.PasswordsCardCode,
            TalraraConst.PasswordsCardExpiration,
            TalraraConst.PasswordsAccessInfo
            };

        /// <summary>
        /// All values are kept as raw strings except CardExpiration, which is read as a DateTime
        /// through the typed overload. The password type is also read a second time for the name
        /// lookup.
        /// </summary>
        protected override Models.Password ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
                return null;

            return new Models.Password()
            {
                Number = GetRecordValue(record, TalraraConst.PasswordsNumberId),
                Name = GetRecordValue(record, TalraraConst.PasswordsName),
                CategoryId = GetRecordValue(record, TalraraConst.PasswordsCategoryId),
                CategoryName = GetRecordValue(record, TalraraConst.PasswordsCategoryDisplayText3),
                ITInventoryId = GetRecordValue(record, TalraraConst.PasswordsITInventoryNumberId),
                ITInventoryName = GetRecordValue(record, TalraraConst.PasswordsITInventoryNumberDisplayText),
                AddressId = GetRecordValue(record, TalraraConst.PasswordsAddressId),
                AddressName = GetRecordValue(record, TalraraConst.PasswordsAddressDisplayText),
                AddressContactId = GetRecordValue(record, TalraraConst.PasswordsAddressContactId),
                AddressContactName = GetRecordValue(record, TalraraConst.PasswordsAddressContactDisplayText),
                PasswordType = GetRecordValue(record, TalraraConst.PasswordsPasswordType),
                PasswordTypeName = BusinessObjects.PasswordBo.GetPasswordTypeName(GetRecordValue(record, TalraraConst.PasswordsPasswordType)),
                WebSite = GetRecordValue(record, TalraraConst.PasswordsWebsite),
                UserName = GetRecordValue(record, TalraraConst.PasswordsUserName),
                DeviceID = GetRecordValue(record, TalraraConst.PasswordsDeviceID),
                PasswordKey = GetRecordValue(record, TalraraConst.PasswordsPasswordKey),
                Pop3Server = GetRecordValue(record, TalraraConst.PasswordsPop3Server),
                SmtpServer = GetRecordValue(record, TalraraConst.PasswordsSmtpServer),
                ImapServer = GetRecordValue(record, TalraraConst.PasswordsImapServer),
                CardHolder = GetRecordValue(record, TalraraConst.PasswordsCardHolder),
                CardNumber = GetRecordValue(record, TalraraConst.PasswordsCardNumber),
                CardCode = GetRecordValue(record, TalraraConst.PasswordsCardCode),
                CardExpiration = GetRecordValue<DateTime>(record, TalraraConst.PasswordsCardExpiration),
                AccessInfo = GetRecordValue(record, TalraraConst.PasswordsAccessInfo)
            };
        }
    }
}
