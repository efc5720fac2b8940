/*
 * Holds a static table describing the fields of a transaction header, pairing each field name with
 * its stored data type, its CVIO data type and the input control used to edit it.
 */
using fenriRen.Constants;
using fenriRen.Models;
using System;
using System.Collections.Generic;

namespace fenriRen.BusinessObjectsFields
{
    public static partial class TransactionFieldsBo
    {
        /// <summary>
        /// One list instance is created when the class is first used and is shared by every reader.
        /// The first entry sets only FieldName and BON, while the others set ConfigurationName and
        /// control details. The transaction type entry leaves DataTypeName empty and pairs a List
        /// type with a Picker. The timestamp entry uses the Date control for a DateTime value.
        /// </summary>
        public static List<BusinessObjectField> BusinessObjectFields = new List<BusinessObjectField>()
        {
            new BusinessObjectField(){ FieldName=BO_DEVICE_FIELDS.TRANSACTIONID, BON=TalraRa_BON.TRANSACTION_HEADER},

            // Transaction fields
            new BusinessObjectField(){ ConfigurationName=TalraRa_BON.TRANSACTION_HEADER, FieldName=BO_DEVICE_FIELDS.TRANSACTIONTYPE, DataTypeName = "", CVIODataType="List", ControlName="Picker"},
            new BusinessObjectField(){ ConfigurationName=TalraRa_BON.TRANSACTION_HEADER, FieldName=BO_DEVICE_FIELDS.TRANSACTIONLABEL, DataTypeName = "Character", CVIODataType="Character", ControlName="Entry"},
            new BusinessObjectField(){ ConfigurationName=TalraRa_BON.TRANSACTION_HEADER, FieldName=BO_DEVICE_FIELDS.TRANSACTIONDATE, DataTypeName = "Date", CVIODataType="Date", ControlName="Date"},
            new BusinessObjectField(){ ConfigurationName=TalraRa_BON.TRANSACTION_HEADER, FieldName=BO_DEVICE_FIELDS.TIMESTAMP, DataTypeName = "DateTime", CVIODataType="DateTime", ControlName="Date"},
            new BusinessObjectField(){ ConfigurationName=TalraRa_BON.TRANSACTION_HEADER, FieldName=BO_DEVICE_FIELDS.TRANSACTIONSTATUS, DataTypeName = "Character", CVIODataType="Character", ControlName="Entry"}

        };
    }
}
