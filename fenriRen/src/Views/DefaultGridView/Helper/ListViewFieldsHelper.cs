/*
 * Maps each Module value to a fixed array of ListViewField column descriptions for the default
 * grid view. It exposes either the whole array or only the entries whose IsStandardListViewField
 * is true. The constructor picks one of two private paths once, and both reach
 * GetListViewFieldsByModule. That method dispatches to one builder per supported module, and each
 * builder allocates a new array on every call, so each helper instance holds its own array.
 * Modules without a builder yield null rather than an empty array, so callers reading
 * ListViewFields must handle null.
 */
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultGridView.Models;
using System.Linq;

namespace fenriRen.Views.DefaultGridView.Helper
{
    /// <summary>
    /// The only state is the array reference chosen at construction. The field is readonly, but the
    /// array slots themselves can still be reassigned by anyone holding the reference.
    /// </summary>
    class ListViewFieldsHelper
    {
        /// <summary>
        /// Assigned once in the constructor. It is null when the module has no builder and
        /// getStandardFields is false. Otherwise it is a newly built array, which on the standard
        /// path can be empty if no entry is flagged.
        /// </summary>
        public readonly ListViewField[] ListViewFields;

        /// <summary>
        /// getStandardFields defaults to true, so new ListViewFieldsHelper(Module.Task) gets the
        /// filtered Task entries, while passing false gets all seven Task entries unfiltered. The
        /// module and flag cannot be changed afterwards; a different column set needs a new
        /// instance.
        /// </summary>
        public ListViewFieldsHelper(Module module, bool getStandardFields = true)
        {
            // For a module that falls into the null default with getStandardFields true, the
            // filtering path calls Where on a null source, which throws ArgumentNullException out
            // of this constructor. With false, the null is stored as is.
            ListViewFields = getStandardFields ? GetStandardListViewFieldsByModule(module) : GetListViewFieldsByModule(module);
        }

        /// <summary>
        /// Filters the full module list instead of keeping a separate standard list per module. Any
        /// entry added to a builder is therefore considered here automatically, depending only on
        /// its IsStandardListViewField value.
        /// </summary>
        private ListViewField[] GetStandardListViewFieldsByModule(Module module)
        {
            // ToArray materialises the filtered sequence, so ListViewFields holds a concrete array
            // rather than a deferred query that would rerun on every enumeration.
            return GetListViewFieldsByModule(module).Where(x => x.IsStandardListViewField == true).ToArray();
        }

        /// <summary>
        /// Central dispatch from Module to builder. Each supported case returns directly, so no
        /// case falls through into another. Showing a new module in the grid needs both a case here
        /// and a builder method below; otherwise the module reaches the default branch and gets
        /// null.
        /// </summary>
        private ListViewField[] GetListViewFieldsByModule(Module module)
        {
            switch (module)
            {
                case Module.Ticket:
                    return GetTicketFields();

                case Module.Service:
                    return GetServiceFields();

                case Module.ContactNote:
                    return GetContactNoteFields();

                case Module.Task:
                    return GetTaskFields();

                case Module.Password:
                    return GetPasswordFields();

                case Module.Address:
                    return GetAddressListViewFields();

                case Module.SalesOpportunity:
                    return GetSalesOpportuntyListViewFields();

                case Module.Appointment:
                    return GetAppointmentFields();

                case Module.Document:
                    return GetDocumentFields();

                case Module.Absence:
                    return GetAbsenceListViewFields();

                case Module.Message:
                    return GetMessageListViewFields();

                case Module.AddressContact:
                    return GetAddressContactFields();

                // The builder names do not always follow the Module member names:
                // CustomerItInventory is served by GetItInventarFields.
                case Module.CustomerItInventory:
                    return GetItInventarFields();

                case Module.Project:
                    return GetProjectFields();

                case Module.ProjectPhase:
                    return GetProjectPhaseFields();
                // Likewise, Product is served by GetArticleFields, so look for the builder by that
                // name when changing product columns.
                case Module.Product:
                    return GetArticleFields();

                case Module.Transaction:
                    return GetTransactionFields();

                case Module.TransactionPosition:
                    return GetTransactionPositionFields();

                case Module.Contract:
                    return GetContractListViewFields();

                case Module.BillBookEntry:
                    return GetBillBookEntryFields();
                case Module.ExternalOrders:
                    return GetExternalOrdersFields();
                case Module.TimeTrackingEntry:
                    return GetTimeTrackingEntryFields();

                // These modules are named explicitly but share the default branch. They get null
                // exactly like any Module value that no case names.
                case Module.TicketTimer:
                case Module.CustomerItInventorySpecifications:
                case Module.TicketAttachment:
                case Module.ProjectInvolvedParty:
                case Module.ProjectImage:
                case Module.CommunicationData:
                case Module.AppointmentParticipant:
                case Module.AddressYearAccount:
                case Module.AddressLocation:
                case Module.TicketSource:
                case Module.ServiceBillingCondition:
                case Module.TicketCategory:
                case Module.TicketStatus:
                case Module.ProcessingStack:
                case Module.TicketBillingEleminationReason:
                case Module.AppointmentCategory:
                case Module.AppointmentStatus:
                case Module.AbsenceCategory:
                case Module.User:
                case Module.EMailAccount:
                case Module.TaskCategory:
                case Module.ContactNotesStatus:
                case Module.ServiceKind:
                case Module.TimeCorrectionReason:
                case Module.BillBookEntriesPayment:
                case Module.ShippingMethod:
                case Module.ProductMajorGroup:
                case Module.ProductMinorGroup:
                default:
                    return null;
            }
        }

        /// <summary>
        /// Address columns, six entries whose fourth argument runs 1 to 6 in array order. In each
        /// entry, the first string is the identifier-style name such as CompanyLastName and the
        /// second is its German text.
        /// </summary>
        private ListViewField[] GetAddressListViewFields()
        {
            return new ListViewField[]
            {
                new ListViewField("Number", "Nummer", FieldDataType.Text, 1, 20, true),
                new ListViewField("CompanyLastName", "Firma/Nachname", FieldDataType.Text, 2, 30, true),
                new ListViewField("NameAdditionFirstName", "Namenszusatz/Vorname", FieldDataType.Text, 3, 30, true),
                new ListViewField("Street", "Straße", FieldDataType.Text, 4, 10, false),
                new ListViewField("PostalCode", "PLZ", FieldDataType.Text, 5, 10, false),
                new ListViewField("City", "Ort", FieldDataType.Text, 6, 20, true),
            };
        }

        /// <summary>
        /// Contract columns. The StatusName entry uses the overload with an extra string,
        /// StatusColor, placed between the two numeric arguments and the trailing boolean; the
        /// other five entries use the shorter overload.
        /// </summary>
        private ListViewField[] GetContractListViewFields()
        {
            return new ListViewField[]
            {
                new ListViewField("Number", "Nummer", FieldDataType.Text, 1, 20, true),
                new ListViewField("Name", "Bezeichnung", FieldDataType.Text, 2, 20, true),
                new ListViewField("ContractAddressName", "Vertragsadresse", FieldDataType.Text, 3, 20, true),
                new ListViewField("Begin", "Beginn", FieldDataType.Date, 4, 10, true),
                new ListViewField("End", "Ende", FieldDataType.Date, 5, 10, true),
                new ListViewField("StatusName", "Status", FieldDataType.Lookup, 6, 20, "StatusColor", true),

            };
        }

        /// <summary>
        /// Sales opportunity columns. ChanceRating is the one Integer-typed entry here, and its
        /// German text carries a percent marker. StatusName is paired with StatusColor while typed
        /// as Text.
        /// </summary>
        private ListViewField[] GetSalesOpportuntyListViewFields()
        {
            return new ListViewField[]
            {
                new ListViewField("Number" , "Nummer",FieldDataType.Text,1,20, true),
                new ListViewField("Name" , "Bezeichnung",FieldDataType.Text,2,20, true),
                new ListViewField("CustomerName" , "Kunde",FieldDataType.Text,3,20, true),
                new ListViewField("StatusName" , "Status",FieldDataType.Text,4,20,"StatusColor", true),
                new ListViewField("ChanceRating" , "Chancenbewertung [%]",FieldDataType.Integer,5,20, true),
                new ListViewField("Begin" , "Beginn",FieldDataType.Date,6,20, false),
                new ListViewField("EmployeeName" , "Bearbeiter",FieldDataType.Text,7,20, false),
            };
        }

        /// <summary>
        /// Absence columns with two colour-paired entries: CategoryName with CategoryColor as
        /// Lookup, and StatusName with StatusColor as SelectionList.
        /// </summary>
        private ListViewField[] GetAbsenceListViewFields()
        {
            return new ListViewField[]
            {
                new ListViewField("Number","Nummer" , FieldDataType.Text , 1 , 20, true),
                new ListViewField("Name","Bezeichnung" , FieldDataType.Text , 2 , 10, false),
                new ListViewField("EmployeeName","Mitarbeiter" , FieldDataType.Text , 3 , 20, true),
                new ListViewField("CategoryName","Kategorie" , FieldDataType.Lookup , 4 , 20, "CategoryColor", true),
                new ListViewField("Begin","Beginn" , FieldDataType.Date , 5 , 10, true),
                new ListViewField("End","Ende" , FieldDataType.Date , 6 , 10, true),
                new ListViewField("StatusName","Status" , FieldDataType.SelectionList , 7 , 20, "StatusColor", true),
            };
        }

        /// <summary>
        /// Message columns use overloads with only one numeric argument per entry; StatusName still
        /// takes StatusColor in that form. Every trailing boolean in this builder is false, unlike
        /// every other builder in this file, which each pass true at least once.
        /// </summary>
        private ListViewField[] GetMessageListViewFields()
        {
            return new ListViewField[]
            {
                new ListViewField("StatusName" , "Status" , FieldDataType.Lookup, 1, "StatusColor",false),
                new ListViewField("Subject" , "Betreff" , FieldDataType.Text, 2, false),
                new ListViewField("From" , "Von" , FieldDataType.Text, 3, false),
                new ListViewField("To" , "An" , FieldDataType.Text, 4, false),
                new ListViewField("TransferTime" , "Transferzeit" , FieldDataType.DateTime, 5, false)


            };
        }

        /// <summary>
        /// Single-entry list. Its Name entry passes 100 as the second numeric argument, the largest
        /// such value in this file.
        /// </summary>
        private ListViewField[] GetAddressContactFields()
        {
            return new ListViewField[]
            {
                 new ListViewField("Name","Bezeichnung" , FieldDataType.Text , 1 , 100,true)

            };
        }


        /// <summary>
        /// Appointment columns. End comes before Begin, both in array position and in the fourth
        /// argument (2 and 3).
        /// </summary>
        private ListViewField[] GetAppointmentFields()
        {
            return new ListViewField[]
            {
                new ListViewField("Number", "Nummer", FieldDataType.Text, 1, 20, true ),
                new ListViewField("End", "Ende", FieldDataType.DateTime, 2, 20, true),
                new ListViewField("Begin", "Beginn", FieldDataType.DateTime, 3, 20, true),
                new ListViewField("Name", "Bezeichnung", FieldDataType.Text, 4, 20, true),
                new ListViewField("StatusName", "Status", FieldDataType.Lookup, 5, 20, "StatusColor", true),
            };
        }

        /// <summary>
        /// Task columns. Finished is the only Boolean-typed entry in this file, and Start and
        /// Maturity are typed Date here.
        /// </summary>
        private ListViewField[] GetTaskFields()
        {
            return new ListViewField[]
            {
                new ListViewField("Number", "Nummer", FieldDataType.Text, 1, 20, true ),
                new ListViewField("Name","Bezeichnung" , FieldDataType.Text , 2 , 20, true),
                new ListViewField("AddressName","Adresse" , FieldDataType.Text , 3 , 40, true),
                new ListViewField("Finished","Abgeschlossen" , FieldDataType.Boolean , 4 , 20, true),
                new ListViewField("Start","Start" , FieldDataType.Date , 5 , 20, false),
                new ListViewField("Maturity","Fälligkeit" , FieldDataType.Date , 6 , 20, false),
                new ListViewField("EmployeeInChargeName","Bearbeiter" , FieldDataType.Text , 7 , 20, false),
            };
        }

        /// <summary>
        /// Contact note columns. Begin and End are typed DateTime here rather than Date.
        /// StatusName, paired with StatusColor, is the only entry in this builder with a false
        /// trailing boolean.
        /// </summary>
        private ListViewField[] GetContactNoteFields()
        {
            return new ListViewField[]
            {
                new ListViewField("Number", "Nummer", FieldDataType.Text, 1, 20, true),
                new ListViewField("Name", "Bezeichnung", FieldDataType.Text, 2, 20, true),
                new ListViewField("Begin", "Beginn", FieldDataType.DateTime,3, 20, true),
                new ListViewField("End", "Ende", FieldDataType.DateTime,3, 20, true),
                new ListViewField("EmployeeInChargeName", "Bearbeiter", FieldDataType.Text,3, 20, true),
                new ListViewField("StatusName", "Status", FieldDataType.Lookup,6,20, "StatusColor", false),
            };
        }

        /// <summary>
        /// Password columns. CategoryName is paired with CategoryColor as a Lookup, the same
        /// pattern the absence builder uses.
        /// </summary>
        private ListViewField[] GetPasswordFields()
        {
            return new ListViewField[]
            {
                new ListViewField("Number", "Nummer", FieldDataType.Text, 1, 20, true),
                new ListViewField("Name","Bezeichnung" , FieldDataType.Text , 2 , 20, true),
                new ListViewField("CategoryName","Kategorie" , FieldDataType.Lookup , 3 , 20, "CategoryColor", true),
                new ListViewField("PasswordTypeName","Passworttyp" , FieldDataType.Text , 4 , 20, true),
                new ListViewField("AddressName","Adresse" , FieldDataType.Text , 5 , 20, true),
            };
        }

        /// <summary>
        /// Project columns. Begin is typed Date, and StatusName is paired with StatusColor as a
        /// Lookup, matching the contract and appointment builders.
        /// </summary>
        private ListViewField[] GetProjectFields()
        {
            return new ListViewField[]
            {
                new ListViewField("Number", "Nummer", FieldDataType.Text, 1, 20, true),
                new ListViewField("Name","Bezeichnung" , FieldDataType.Text , 2 , 20, true),
                new ListViewField("CustomerName","Kunde" , FieldDataType.Text , 3 , 20, true),
                new ListViewField("Begin","Beginn" , FieldDataType.Date , 4 , 20, true),
                new ListViewField("StatusName","Status" , FieldDataType.Lookup , 5 , 20, "StatusColor", true),
            };
        }

        /// <summary>
        /// Project phase columns, two entries whose second numeric arguments, 70 and 30, add up to
        /// 100.
        /// </summary>
        private ListViewField[] GetProjectPhaseFields()
        {
            return new ListViewField[]
            {
                new ListViewField("Name","Bezeichnung" , FieldDataType.Text , 1 , 70, true),
                new ListViewField("Begin","Beginn" , FieldDataType.Date, 2 , 30, true),

            };
        }

        /// <summary>
        /// Document columns. FileExtension is an ordinary Text entry, and no entry in this builder
        /// takes a colour member.
        /// </summary>
        private ListViewField[] GetDocumentFields()
        {
            return new ListViewField[]
            {
                new ListViewField("Number", "Nummer", FieldDataType.Text, 1, 20, true),
                new ListViewField("Name","Bezeichnung" , FieldDataType.Text , 2 , 40, true),
                new ListViewField("FolderName","Ordner" , FieldDataType.Text , 3 , 20, true),
                new ListViewField("FileExtension","Dateiendung" , FieldDataType.Text , 4 , 20, true),

            };
        }
        /// <summary>
        /// Ticket columns. Start and Maturity are typed DateTime here, whereas the task builder
        /// types the same two names as Date.
        /// </summary>
        private ListViewField[] GetTicketFields()
        {
            return new ListViewField[]
             {
                new ListViewField("Number","Name" , FieldDataType.Text , 1 , 20, true),
                new ListViewField("Name","Bezeichnung" , FieldDataType.Text , 2 , 30, true),
                new ListViewField("CustomerName","Kunde" , FieldDataType.Text , 3 , 30, true),
                new ListViewField("StatusName","Status" , FieldDataType.Lookup , 4 , 20, "StatusColor", true),
                new ListViewField("Start","Start" , FieldDataType.DateTime , 5, 20, false),
                new ListViewField("Maturity","Fälligkeit" , FieldDataType.DateTime , 6 , 20, false),
                new ListViewField("EmployeeInChargeName","Bearbeiter" , FieldDataType.Text , 7 , 20, false),
             };
        }

        /// <summary>
        /// Service columns, ten entries. Array order and fourth argument differ here: InternalNotes
        /// sits seventh in the array but passes 10, and Customer through ServiceTypeName pass 7 to
        /// 9. Code that depends on one of these orders cannot rely on the other.
        /// </summary>
        private ListViewField[] GetServiceFields()
        {
            return new ListViewField[]
             {
                new ListViewField("Number","Nummer" , FieldDataType.Text , 1 , 20,true),
                new ListViewField("Begin","Beginn" , FieldDataType.DateTime , 2 , 20,true),
                new ListViewField("End","Ende" , FieldDataType.DateTime , 3 , 20, true),
                new ListViewField("Ticket","Ticket" , FieldDataType.Text , 4 , 20, true),
                new ListViewField("EmployeeName","Bearbeiter" , FieldDataType.Text , 5 , 20, true),
                new ListViewField("Description","Beschreibung" , FieldDataType.Text , 6 , 20, true),
                new ListViewField("InternalNotes","Interne Notizen" , FieldDataType.Text , 10 , 20, false),
                new ListViewField("Customer","Kunde" , FieldDataType.Text , 7 , 20, false),
                new ListViewField("CustomerContactName","Kundenkontakt" , FieldDataType.Text , 8 , 20, false),
                new ListViewField("ServiceTypeName","Leistungstyp" , FieldDataType.Text , 9 , 20, false),
             };
        }

        /// <summary>
        /// IT inventory columns, five Text entries numbered 1 to 5, with both the customer and the
        /// customer contact name.
        /// </summary>
        private ListViewField[] GetItInventarFields()
        {
            return new ListViewField[]
             {
                new ListViewField("Number","Nummer" , FieldDataType.Text , 1, 20, true),
                new ListViewField("Name","Bezeichnung" , FieldDataType.Text , 2, 20, true),
                new ListViewField("TypeName","Typ" , FieldDataType.Text , 3, 20, true),
                new ListViewField("CustomerName","Kunde" , FieldDataType.Text , 4, 20, true),
                new ListViewField("CustomerContactName","Kundenkontakt" , FieldDataType.Text , 5, 20, true),
             };
        }

        /// <summary>
        /// Article columns for Module.Product. Stock is Float, with a base-unit marker in its
        /// German text, and Number and Name both pass 50 as the second numeric argument.
        /// </summary>
        private ListViewField[] GetArticleFields()
        {
            return new ListViewField[]
             {
                new ListViewField("Number","Nummer" , FieldDataType.Text , 1 , 50,true),
                new ListViewField("Name","Bezeichnung" , FieldDataType.Text , 2 , 50,true),
                new ListViewField("ShortText1","Kurztext 1" , FieldDataType.Text , 3 , 20,false),
                new ListViewField("Stock","Bestand [Basis-ME]" , FieldDataType.Float , 4 , 20,false),
             };
        }

        /// <summary>
        /// Transaction columns with two colour-paired entries: BookingStatusName with
        /// BookingStatusColor as SelectionList, and StatusName with StatusColor as Lookup.
        /// NetAmount and GrossAmount are Float, and their German text names the currency.
        /// </summary>
        private ListViewField[] GetTransactionFields()
        {
            return new ListViewField[]
            {
                new ListViewField("Number", "Nummer", FieldDataType.Text, 1, 20, true),
                new ListViewField("Name","Bezeichnung" , FieldDataType.Text , 2 , 20, true),
                new ListViewField("AddressName","Adresse" , FieldDataType.Text , 3 , 20, true),
                new ListViewField("NetAmount","Nettobetrag [EUR]" , FieldDataType.Float , 4 , 20, true),
                new ListViewField("GrossAmount","Bruttobetrag [EUR]" , FieldDataType.Float , 5 , 20, false),
                new ListViewField("BookingStatusName","Buchungsstatus" , FieldDataType.SelectionList , 6 , 20,"BookingStatusColor", true),
                new ListViewField("StatusName","Status" , FieldDataType.Lookup , 7 , 20,"StatusColor", false),
                new ListViewField("VoucherDate","Belegdatum" , FieldDataType.Date , 8 , 20, false),
                new ListViewField("TransferStatusName","Übergabestatus" , FieldDataType.Text , 9 , 20, false)

            };
        }

        /// <summary>
        /// Transaction position columns. Position is Integer, while Quantity, UnitPrice and
        /// TotalPrice are Float; all five entries pass true.
        /// </summary>
        private ListViewField[] GetTransactionPositionFields()
        {
            return new ListViewField[]
            {
                new ListViewField("Position", "Position" , FieldDataType.Integer , 1 , 20, true),
                new ListViewField("ShortText", "Kurztext", FieldDataType.Text, 2 , 20, true),
                new ListViewField("Quantity" , "Menge" , FieldDataType.Float , 3, 20, true),
                new ListViewField("UnitPrice","Einzelpreis [EUR]" , FieldDataType.Float , 4 , 20, true),
                new ListViewField("TotalPrice","Gesamtpreis [EUR]" , FieldDataType.Float , 5 , 20, true),

            };
        }

        /// <summary>
        /// Bill book entries start with VoucherNumber instead of the Number entry that every other
        /// builder with a Number column lists first. PaymentStatusName is paired with
        /// PaymentStatusColor as SelectionList.
        /// </summary>
        private ListViewField[] GetBillBookEntryFields()
        {
            return new ListViewField[]
            {
                new ListViewField("VoucherNumber", "Belegnummer", FieldDataType.Text, 1, 20, true),
                new ListViewField("VoucherDate","Belegdatum" , FieldDataType.Date , 2 , 20, true),
                new ListViewField("BillingAddressName","Rechnungsadresse" , FieldDataType.Text , 3 , 20, true),
                new ListViewField("OpenBookingAmount" , "Offener Buchungsbetrag [EUR]" , FieldDataType.Float , 4, 20, true),
                new ListViewField("PaymentStatusName","Zahlstatus" , FieldDataType.SelectionList , 5 , 20, "PaymentStatusColor",true),

            };
        }

        /// <summary>
        /// External order columns carry both Number and OrderNumber. OrderStatus is plain Text with
        /// no colour member, unlike the status entries of most other builders.
        /// </summary>
        private ListViewField[] GetExternalOrdersFields()
        {
            return new ListViewField[]
            {
                new ListViewField("Number", "Nummer", FieldDataType.Text, 1, 20, true ),
                new ListViewField("OrderNumber", "Auftragsnummer", FieldDataType.Text, 2, 20, true),
                new ListViewField("OrderTime", "Auftragszeit", FieldDataType.DateTime, 3, 20, true),
                new ListViewField("OrderStatus", "Auftragsstatus", FieldDataType.Text, 4, 20, true),
                new ListViewField("AssignedCustomerName", "Kunde", FieldDataType.Text, 5, 20, true),
            };
        }

        /// <summary>
        /// Time tracking columns. This is the only builder that uses FieldDataType.Time, for
        /// BeginTime and EndTime, while Date is typed DateTime.
        /// </summary>
        private ListViewField[] GetTimeTrackingEntryFields()
        {
            return new ListViewField[]
            {
                new ListViewField("Number", "Nummer", FieldDataType.Text, 1, 20, true),
                new ListViewField("Name", "Bezeichnung", FieldDataType.Text, 2, 20, true),
                new ListViewField("Date","Datum" , FieldDataType.DateTime , 3 , 20, true),
                new ListViewField("BeginTime","Beginnzeit" , FieldDataType.Time , 4 , 20, true),
                new ListViewField("EndTime","Endzeit" , FieldDataType.Time , 5 , 20, true),
            };
        }
    }
}
