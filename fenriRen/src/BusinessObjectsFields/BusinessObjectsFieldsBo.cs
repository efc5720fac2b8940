/*
 * Collects the field descriptors of every business object into one flat list by appending each
 * per-object class's static BusinessObjectFields list in a fixed sequence. Each call builds a
 * fresh list, so adding to or removing from the result leaves the source lists untouched.
 */
using System.Collections.Generic;

namespace fenriRen.BusinessObjectsFields
{
    public static class BusinessObjectsFieldsBo
    {
        /// <summary>
        /// The result's order follows the AddRange calls, absence first through transaction last,
        /// with each source's internal order kept. Nothing is de-duplicated or filtered, and a
        /// source list set to null would make AddRange throw ArgumentNullException.
        /// </summary>
        public static List<Models.BusinessObjectField> GetAllBusinessObjectFields()
        {
            var result = new List<Models.BusinessObjectField>();
            result.AddRange(AbsenceFieldsBo.BusinessObjectFields);
            result.AddRange(AddressFieldsBo.BusinessObjectFields);
            result.AddRange(AdressContactFieldsBo.BusinessObjectFields);
            result.AddRange(AppointmentFieldsBo.BusinessObjectFields);
            result.AddRange(BillBookEntryFieldsBo.BusinessObjectFields);
            result.AddRange(ContactNoteFieldsBo.BusinessObjectFields);
            result.AddRange(ContractFieldsBo.BusinessObjectFields);
            result.AddRange(DocumentFieldsBo.BusinessObjectFields);
            result.AddRange(ItInventoryFieldsBo.BusinessObjectFields);
            result.AddRange(MessageFieldsBo.BusinessObjectFields);
            result.AddRange(PasswordFieldsBo.BusinessObjectFields);
            result.AddRange(ProductFieldsBo.BusinessObjectFields);
            result.AddRange(ProjectFieldsBo.BusinessObjectFields);
            result.AddRange(SalesOpportunityFieldsBo.BusinessObjectFields);
            result.AddRange(ServiceFieldsBo.BusinessObjectFields);
            result.AddRange(TaskFieldsBo.BusinessObjectFields);
            result.AddRange(TicketFieldsBo.BusinessObjectFields);
            result.AddRange(TransactionFieldsBo.BusinessObjectFields);
            return result;
        }
    }
}
