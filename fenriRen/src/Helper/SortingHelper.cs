/*
 * Reorders a list of module records by one field, chosen through a module value, a fixed field-id
 * string and a direction, and returns the result as an ObservableCollection. The single static
 * method keeps no state: it switches on the module, compares the id with the strings that module
 * accepts, and builds a new collection from a LINQ OrderBy or OrderByDescending over the caller's
 * list, casting each element to the module's record type to read the key. When a module finds no
 * matching id, the caller's own list comes back, except that Product falls back to ascending Name
 * and TransactionPosition sorts by Position whatever is asked. Modules without a case get an empty
 * collection. The input list is only read and never reordered in place.
 */
using Syncfusion.DataSource.Extensions;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using fenriRen.WebService.WebServiceModels;
using fenriRen.Views.DefaultEditor.Enums;
using Xamarin.Essentials;
using Syncfusion.SfDataGrid.XForms;
using fenriRen.Models;
namespace fenriRen.Helper
{
    /// <summary>
    /// Sorts record lists by a field id picked in the list view. Each module only knows the field
    /// ids listed in its case, and the same id may mean different things in different modules
    /// because ids are only matched inside their module's case.
    /// </summary>
    static class SortingHelper
    {

        /// <summary>
        /// Get sorting list
        /// </summary>
        /// <param name="modul">Current Module</param>
        /// <param name="list">Current List</param>
        /// <param name="sortingFieldId">Sorting field Id</param>
        /// <param name="sortingDirection">Sorting Direction</param>
        /// <returns>Sorted List</returns>

        public static ObservableCollection<object> GetSortedList(Module modul, ObservableCollection<object> list, string sortingFieldId, SortingDirection sortingDirection)

        {
            // This empty collection is what callers get for any module without a case below,
            // because the default branch leaves it untouched. It is a new empty list, not the
            // input list.
            var sortedList = new ObservableCollection<object>();

            // Each case casts every element to that module's record type inside the key selector.
            // A list that holds any other type throws InvalidCastException when
            // ToObservableCollection runs the sort, not when OrderBy is called.
            switch (modul)
            {
                // Tickets offer five sort keys. Module.Task repeats the same five fields (number,
                // name, start, maturity, creation time) under its own ids, so a ticket id passed
                // together with Module.Task reaches that case's unsorted branch.
                case Module.Ticket:
                    // This is only another name for the caller's list; nothing is copied. OrderBy
                    // buffers the elements when the collection is built, so a change to the list
                    // by other code during that enumeration throws InvalidOperationException.
                    var dataObjTcki = list;

                    // Field ids are compared with ==, which is ordinal and case-sensitive. The
                    // same id written in upper case, or with braces, falls through to the unsorted
                    // branch.
                    if (sortingFieldId == "f4e5be88-c195-48b2-beb0-89baaec77a2d")
                    {
                        // Any direction other than Ascending, including values the enum may add
                        // later, sorts descending.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // OrderBy is a stable sort, so tickets with equal numbers keep their
                            // input order. That holds for every OrderBy and OrderByDescending call
                            // in this method.
                            sortedList = dataObjTcki.OrderBy(t => ((Ticket)t).Number).ToObservableCollection();
                        }
                        else
                        {
                            // Example: tickets numbered 3, 1 and 2 come out as 3, 2, 1 here, and
                            // as 1, 2, 3 in the ascending branch above.
                            sortedList = dataObjTcki.OrderByDescending(t => ((Ticket)t).Number).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "3bd6580e-3526-44de-9836-c15c7963a6e6")
                    {
                        // Each field branch runs its own direction test, so adding a field means
                        // writing both an OrderBy and an OrderByDescending line, with the same
                        // cast in each.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // String keys use the default comparer, which is culture-sensitive.
                            // Null names come first when ascending and last when descending.
                            sortedList = dataObjTcki.OrderBy(t => ((Ticket)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Under a culture comparer, "apple" sorts before "Banana" because
                            // letters are compared before case, so this branch yields Banana,
                            // apple. An ordinal comparison would put "Banana" first in ascending
                            // order instead, because 'B' is 66 and 'a' is 97.
                            sortedList = dataObjTcki.OrderByDescending(t => ((Ticket)t).Name).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "81275901-ce1d-442a-81cf-b2a490a5d4b5")
                    {
                        // This branch reads Start, while Module.Service, Module.ContactNote and
                        // others read a field named Begin, so a start-time sort cannot share code
                        // across those modules.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // If Start is a nullable type, tickets without a start value sort
                            // first here and last in the descending branch, because the default
                            // comparer treats null as smaller than every value.
                            sortedList = dataObjTcki.OrderBy(t => ((Ticket)t).Start).ToObservableCollection();
                        }
                        else
                        {
                            // If Start is a date and time, the latest start comes first. Example:
                            // starts one, three and two hours from now come out as three, two,
                            // one.
                            sortedList = dataObjTcki.OrderByDescending(t => ((Ticket)t).Start).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "ac39beab-5518-4c39-a0f3-1e706b679df8")
                    {
                        // Maturity is the fourth Ticket key. Its id is unrelated to the
                        // Module.Task maturity id, although both cases read a property of the same
                        // name.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Example: maturities two, five and three days from now sort as two,
                            // three, five.
                            sortedList = dataObjTcki.OrderBy(t => ((Ticket)t).Maturity).ToObservableCollection();
                        }
                        else
                        {
                            // The same three maturities come out as five, three, two here, so the
                            // record due last leads the list.
                            sortedList = dataObjTcki.OrderByDescending(t => ((Ticket)t).Maturity).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "b84f1b28-b0c3-46ac-9fbf-dd7c3d274015")
                    {
                        // CreatedOn is the one key that Ticket, Service, Address, AddressContact,
                        // Password, Document, Task, ContactNote, SalesOpportunity, Absence,
                        // CustomerItInventory, the specifications, TicketAttachment, Transaction
                        // and BillBookEntry all sort by, each under its own id.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // OrderBy computes each element's key once before it compares
                            // anything. A null element in the list therefore throws
                            // NullReferenceException while its CreatedOn is being read, before any
                            // comparison is made.
                            sortedList = dataObjTcki.OrderBy(t => ((Ticket)t).CreatedOn).ToObservableCollection();
                        }
                        else
                        {
                            // If CreatedOn is a date and time, the newest ticket is listed first.
                            sortedList = dataObjTcki.OrderByDescending(t => ((Ticket)t).CreatedOn).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // An unknown field id returns the caller's own collection instance, not a
                        // copy. Every sorted branch returns a new collection, so callers cannot
                        // rely on getting either a copy or the same list. With a null list this
                        // branch returns null, while the sorted branches throw
                        // ArgumentNullException.
                        sortedList = list;
                    }
                    // From here control goes straight to the return; nothing after the switch
                    // changes sortedList again.
                    break;
                // Service sorts by Description where most other modules use Name, and it has no
                // maturity key. Its four keys are number, description, begin and creation time.
                case Module.Service:
                    // The same alias pattern as in every case. The case-local names only have to
                    // differ because each case assigns a new variable inside the one switch scope.
                    var dataObjSvc = list;

                    // A null sortingFieldId compares unequal to every literal without throwing, so
                    // it drops through to the final else of whatever case is chosen.
                    if (sortingFieldId == "8b072f7d-447f-464e-bcd0-228783ef847e")
                    {
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Example: service numbers 10, 2 and 7 come out as 2, 7, 10 if Number
                            // is numeric. If Number is a string, the culture comparer gives "10",
                            // "2", "7".
                            sortedList = dataObjSvc.OrderBy(t => ((Service)t).Number).ToObservableCollection();
                        }
                        else
                        {
                            // The reverse of the ascending branch: the highest Number comes first.
                            sortedList = dataObjSvc.OrderByDescending(t => ((Service)t).Number).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "d51e25e2-a332-4893-8b4e-fc792e625695")
                    {
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // The default string comparer puts a null description before an empty
                            // one, and an empty one before any text. Descending reverses all
                            // three.
                            sortedList = dataObjSvc.OrderBy(t => ((Service)t).Description).ToObservableCollection();
                        }
                        else
                        {
                            // Descending by Description: with descriptions "b", null and "a", the
                            // result is "b", "a", null.
                            sortedList = dataObjSvc.OrderByDescending(t => ((Service)t).Description).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "83e8c9fb-74aa-45af-8659-5cb63937fe37")
                    {
                        // Begin here plays the part that Start plays for tickets and tasks.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // If Begin is nullable, services without a begin value lead the
                            // ascending list.
                            sortedList = dataObjSvc.OrderBy(t => ((Service)t).Begin).ToObservableCollection();
                        }
                        else
                        {
                            // Descending by Begin: the service that begins last is listed first.
                            sortedList = dataObjSvc.OrderByDescending(t => ((Service)t).Begin).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "638d1e62-6e9e-48ea-9c73-bee653bc129e")
                    {
                        // The creation-time id for services differs from the ticket one, so ids
                        // cannot be reused across modules.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Ties in CreatedOn keep the order the records had in the input list.
                            sortedList = dataObjSvc.OrderBy(t => ((Service)t).CreatedOn).ToObservableCollection();
                        }
                        else
                        {
                            // Newest services first, if CreatedOn is a date and time.
                            sortedList = dataObjSvc.OrderByDescending(t => ((Service)t).CreatedOn).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Because the same instance comes back, the records stay in whatever order
                        // the list already had, including the result of any earlier sort.
                        sortedList = list;
                    }
                    // Leaves the switch with the Service result.
                    break;
                // Addresses sort by number, name or creation time only.
                case Module.Address:
                    // Alias of the input list; the Address casts below read through it.
                    var dataObjAdrm = list;

                    // Only the Address case accepts this number id; other modules use their own
                    // number ids.
                    if (sortingFieldId == "27136ac1-bed9-41ab-b483-50a2f232c5d5")
                    {
                        // Direction test for the address number key.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Example: addresses numbered 5, 1 and 3 come out as 1, 3, 5 if Number
                            // is numeric.
                            sortedList = dataObjAdrm.OrderBy(t => ((Address)t).Number).ToObservableCollection();
                        }
                        else
                        {
                            // Highest address number first.
                            sortedList = dataObjAdrm.OrderByDescending(t => ((Address)t).Number).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "5800e63b-1348-4a8f-856a-ed44bc6e1dba")
                    {
                        // The same text also forms the second half of the ProjectInvolvedParty
                        // composite id; in this case it has to stand alone to match.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Culture-ordered names: "Müller" sorts among the M names under a
                            // culture comparer, while an ordinal comparison would put the 'ü'
                            // (code 252) after every ASCII letter in that position.
                            sortedList = dataObjAdrm.OrderBy(t => ((Address)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse culture order of address names.
                            sortedList = dataObjAdrm.OrderByDescending(t => ((Address)t).Name).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "a597dd4f-8dbb-4449-833b-9c3791078e50")
                    {
                        // Address creation-time key.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Oldest address first when CreatedOn is a date and time.
                            sortedList = dataObjAdrm.OrderBy(t => ((Address)t).CreatedOn).ToObservableCollection();
                        }
                        else
                        {
                            // Newest address first.
                            sortedList = dataObjAdrm.OrderByDescending(t => ((Address)t).CreatedOn).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other address field id.
                        sortedList = list;
                    }
                    // Leaves the switch with the Address result.
                    break;
                // Contacts have no number key. They sort by name, by the
                // name-addition-or-first-name field, by the company-or-last-name field, or by
                // creation time.
                case Module.AddressContact:
                    // Alias of the input list for the contact casts.
                    var dataObjAdrc = list;

                    // Contact name id; the Name property read here belongs to AddressContact, not
                    // Address.
                    if (sortingFieldId == "390e7cd0-3976-4017-acc6-48998c249ca9")
                    {
                        // Direction test for contact names.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Contacts with equal names keep their relative input order.
                            sortedList = dataObjAdrc.OrderBy(t => ((AddressContact)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse order of contact names.
                            sortedList = dataObjAdrc.OrderByDescending(t => ((AddressContact)t).Name).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "ac0180fe-feae-4ce6-9745-8b08e3acc063")
                    {
                        // Direction test for the first-name key.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Example: first names "Eva", null and "Anna" sort as null, "Anna",
                            // "Eva".
                            sortedList = dataObjAdrc.OrderBy(t => ((AddressContact)t).NameAdditionFirstName).ToObservableCollection();
                        }
                        else
                        {
                            // The same three come out as "Eva", "Anna", null.
                            sortedList = dataObjAdrc.OrderByDescending(t => ((AddressContact)t).NameAdditionFirstName).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "db415c5b-e9d9-4e00-bd40-a01b4c98fef7")
                    {
                        // Direction test for the company-or-last-name key.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Sorting by CompanyLastName mixes company and person entries into one
                            // alphabetical order, because the same property is read for every
                            // contact.
                            sortedList = dataObjAdrc.OrderBy(t => ((AddressContact)t).CompanyLastName).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse order of CompanyLastName.
                            sortedList = dataObjAdrc.OrderByDescending(t => ((AddressContact)t).CompanyLastName).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "0e1ec80f-a059-4747-aaa3-f6f2fe85f560")
                    {
                        // Direction test for contact creation time.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Oldest contact first.
                            sortedList = dataObjAdrc.OrderBy(t => ((AddressContact)t).CreatedOn).ToObservableCollection();
                        }
                        else
                        {
                            // Newest contact first.
                            sortedList = dataObjAdrc.OrderByDescending(t => ((AddressContact)t).CreatedOn).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other contact field id.
                        sortedList = list;
                    }
                    // Leaves the switch with the AddressContact result.
                    break;
                // Password records sort by number, name or creation time, the same three keys as
                // addresses but with different ids.
                case Module.Password:
                    // Alias of the input list for the Password casts.
                    var dataObjPwr = list;

                    // Password number id; the Address number id does not match here.
                    if (sortingFieldId == "876c13b3-70ff-49b2-aa1c-3a48b35a6eb7")
                    {
                        // Direction test for the password number.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Lowest Number first.
                            sortedList = dataObjPwr.OrderBy(t => ((Password)t).Number).ToObservableCollection();
                        }
                        else
                        {
                            // Highest Number first.
                            sortedList = dataObjPwr.OrderByDescending(t => ((Password)t).Number).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "88a834d5-632f-4645-ae48-0c10be9a0134")
                    {
                        // Direction test for password names.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Alphabetical by Name under the culture comparer.
                            sortedList = dataObjPwr.OrderBy(t => ((Password)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse alphabetical by Name.
                            sortedList = dataObjPwr.OrderByDescending(t => ((Password)t).Name).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "816733a0-4333-45e1-839e-d109bf115023")
                    {
                        // Direction test for password creation time.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Oldest record first.
                            sortedList = dataObjPwr.OrderBy(t => ((Password)t).CreatedOn).ToObservableCollection();
                        }
                        else
                        {
                            // Newest record first.
                            sortedList = dataObjPwr.OrderByDescending(t => ((Password)t).CreatedOn).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other password field id.
                        sortedList = list;
                    }
                    // Leaves the switch with the Password result.
                    break;
                // Messages cannot be sorted by creation time here. Their keys are transfer time,
                // subject, sender and recipient, and elements must be of type Messages.
                case Module.Message:
                    // Alias of the input list for the Messages casts.
                    var dataObjMsg = list;

                    // Transfer-time id, the first check in this case.
                    if (sortingFieldId == "62e3ee48-8cf7-4b5d-a4ac-0e5b52b6a9a0")
                    {
                        // Direction test for transfer time.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Example: messages transferred at 9, 8 and 10 o'clock come out as 8,
                            // 9, 10.
                            sortedList = dataObjMsg.OrderBy(t => ((Messages)t).TransferTime).ToObservableCollection();
                        }
                        else
                        {
                            // The same messages come out as 10, 9, 8, so the latest transfer comes
                            // first.
                            sortedList = dataObjMsg.OrderByDescending(t => ((Messages)t).TransferTime).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "0ab5538a-360c-4e8b-a2c1-9d90e5d8a66f")
                    {
                        // Direction test for the subject key.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Subjects are compared as whole strings, so a prefix such as "Re: "
                            // takes part in the order.
                            sortedList = dataObjMsg.OrderBy(t => ((Messages)t).Subject).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse order of subjects.
                            sortedList = dataObjMsg.OrderByDescending(t => ((Messages)t).Subject).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "81e54f36-5e28-4168-a1b0-199fd1ecdc5a")
                    {
                        // Direction test for the sender key.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // The order follows whatever the default comparer of From's type
                            // gives; if From is a string, that is culture order over the whole
                            // text.
                            sortedList = dataObjMsg.OrderBy(t => ((Messages)t).From).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse order of From.
                            sortedList = dataObjMsg.OrderByDescending(t => ((Messages)t).From).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "ec4bec2d-891f-4301-bfb1-4a1fd0846940")
                    {
                        // Direction test for the recipient key.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Sorts by the To value read from each Messages element.
                            sortedList = dataObjMsg.OrderBy(t => ((Messages)t).To).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse order of To.
                            sortedList = dataObjMsg.OrderByDescending(t => ((Messages)t).To).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other message field id.
                        sortedList = list;
                    }
                    // Leaves the switch with the Message result.
                    break;
                // Documents have two separate date keys: DocumentDate and CreatedOn. These can
                // differ for the same record, so the two ids give different orders.
                case Module.Document:
                    // Alias of the input list for the Document casts.
                    var dataObjDoc = list;

                    // Document number id.
                    if (sortingFieldId == "cb355399-c053-4d3e-83d0-fe81f4b3aa78")
                    {
                        // Direction test for the document number.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Lowest document Number first.
                            sortedList = dataObjDoc.OrderBy(t => ((Document)t).Number).ToObservableCollection();
                        }
                        else
                        {
                            // Highest document Number first.
                            sortedList = dataObjDoc.OrderByDescending(t => ((Document)t).Number).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "2fcac857-6747-498c-8fdc-367b7f8f4839")
                    {
                        // Direction test for document names.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Culture order of document names.
                            sortedList = dataObjDoc.OrderBy(t => ((Document)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse culture order of document names.
                            sortedList = dataObjDoc.OrderByDescending(t => ((Document)t).Name).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "8ac2f1db-9d3a-491e-bfed-5b3fc2d918cb")
                    {
                        // Direction test for DocumentDate.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Example: a document dated last week but created today sorts before
                            // one dated yesterday here, and after it under the creation-time id.
                            sortedList = dataObjDoc.OrderBy(t => ((Document)t).DocumentDate).ToObservableCollection();
                        }
                        else
                        {
                            // Latest DocumentDate first.
                            sortedList = dataObjDoc.OrderByDescending(t => ((Document)t).DocumentDate).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "e03eb8e3-011c-4807-a959-712e4d5f15dc")
                    {
                        // Direction test for document creation time.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Oldest created document first.
                            sortedList = dataObjDoc.OrderBy(t => ((Document)t).CreatedOn).ToObservableCollection();
                        }
                        else
                        {
                            // Newest created document first.
                            sortedList = dataObjDoc.OrderByDescending(t => ((Document)t).CreatedOn).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other document field id.
                        sortedList = list;
                    }
                    // Leaves the switch with the Document result.
                    break;
                // Task records are cast to Tasks and offer the same five kinds of key as tickets.
                case Module.Task:
                    // Alias of the input list for the Tasks casts.
                    var dataObjTsk = list;

                    // Task number id.
                    if (sortingFieldId == "6ffac770-8d1d-4b0e-93ad-92614a532bc2")
                    {
                        // Direction test for the task number.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Lowest task Number first.
                            sortedList = dataObjTsk.OrderBy(t => ((Tasks)t).Number).ToObservableCollection();
                        }
                        else
                        {
                            // Highest task Number first.
                            sortedList = dataObjTsk.OrderByDescending(t => ((Tasks)t).Number).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "8a180517-4891-4025-95e3-9a54b8c4518e")
                    {
                        // Direction test for task names.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Culture order of task names.
                            sortedList = dataObjTsk.OrderBy(t => ((Tasks)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse culture order of task names.
                            sortedList = dataObjTsk.OrderByDescending(t => ((Tasks)t).Name).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "8926449c-e09f-41c0-a305-d28beff8a685")
                    {
                        // Direction test for task start.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Earliest Start first; if Start is nullable, tasks without one lead.
                            sortedList = dataObjTsk.OrderBy(t => ((Tasks)t).Start).ToObservableCollection();
                        }
                        else
                        {
                            // Latest Start first.
                            sortedList = dataObjTsk.OrderByDescending(t => ((Tasks)t).Start).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "2e87807d-f15d-43a9-a4c3-74b1953f95c1")
                    {
                        // Direction test for task maturity.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // The task due soonest comes first.
                            sortedList = dataObjTsk.OrderBy(t => ((Tasks)t).Maturity).ToObservableCollection();
                        }
                        else
                        {
                            // The task due latest comes first.
                            sortedList = dataObjTsk.OrderByDescending(t => ((Tasks)t).Maturity).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "be292086-e7f0-4374-b718-0e436624984c")
                    {
                        // Direction test for task creation time.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Oldest task first.
                            sortedList = dataObjTsk.OrderBy(t => ((Tasks)t).CreatedOn).ToObservableCollection();
                        }
                        else
                        {
                            // Newest task first.
                            sortedList = dataObjTsk.OrderByDescending(t => ((Tasks)t).CreatedOn).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other task field id.
                        sortedList = list;
                    }
                    // Leaves the switch with the Task result.
                    break;
                // Contact notes sort by number, name, begin, end or creation time; begin and end
                // are separate keys.
                case Module.ContactNote:
                    // Alias of the input list for the ContactNote casts.
                    var dataObjNte = list;

                    // Contact note number id.
                    if (sortingFieldId == "161857f6-d44b-4bc8-9ee0-72d789ea9946")
                    {
                        // Direction test for the note number.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Lowest note Number first.
                            sortedList = dataObjNte.OrderBy(t => ((ContactNote)t).Number).ToObservableCollection();
                        }
                        else
                        {
                            // Highest note Number first.
                            sortedList = dataObjNte.OrderByDescending(t => ((ContactNote)t).Number).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "10e50fc2-d931-41e1-ad07-c07df8921b00")
                    {
                        // Direction test for note names.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Culture order of note names.
                            sortedList = dataObjNte.OrderBy(t => ((ContactNote)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse culture order of note names.
                            sortedList = dataObjNte.OrderByDescending(t => ((ContactNote)t).Name).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "2d656ba4-13a7-4251-80bd-9af5e3de28f4")
                    {
                        // Direction test for note begin.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Earliest Begin first.
                            sortedList = dataObjNte.OrderBy(t => ((ContactNote)t).Begin).ToObservableCollection();
                        }
                        else
                        {
                            // Latest Begin first.
                            sortedList = dataObjNte.OrderByDescending(t => ((ContactNote)t).Begin).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "206992e9-80bc-4457-9122-ca95646c096c")
                    {
                        // Direction test for note end.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Example: two notes that both begin at 9 but end at 11 and 10 come
                            // out as the 10 one, then the 11 one, here; under the begin key they
                            // keep their input order.
                            sortedList = dataObjNte.OrderBy(t => ((ContactNote)t).End).ToObservableCollection();
                        }
                        else
                        {
                            // Latest End first.
                            sortedList = dataObjNte.OrderByDescending(t => ((ContactNote)t).End).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "49db6bc0-9c50-40eb-a904-6cb705004567")
                    {
                        // Direction test for note creation time.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Oldest note first.
                            sortedList = dataObjNte.OrderBy(t => ((ContactNote)t).CreatedOn).ToObservableCollection();
                        }
                        else
                        {
                            // Newest note first.
                            sortedList = dataObjNte.OrderByDescending(t => ((ContactNote)t).CreatedOn).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other note field id.
                        sortedList = list;
                    }
                    // Leaves the switch with the ContactNote result.
                    break;
                // Sales opportunities share the contact-note key set of number, name, begin, end
                // and creation time, with their own ids.
                case Module.SalesOpportunity:
                    // Alias of the input list for the SalesOpportunity casts.
                    var dataObjOpp = list;

                    // Opportunity number id.
                    if (sortingFieldId == "6cc899fd-ff00-4ad0-8377-76a6302fe8c9")
                    {
                        // Direction test for the opportunity number.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Lowest opportunity Number first.
                            sortedList = dataObjOpp.OrderBy(t => ((SalesOpportunity)t).Number).ToObservableCollection();
                        }
                        else
                        {
                            // Highest opportunity Number first.
                            sortedList = dataObjOpp.OrderByDescending(t => ((SalesOpportunity)t).Number).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "8f6d6d5f-cfad-48e9-9be0-598d6c6ba6be")
                    {
                        // Direction test for opportunity names.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Culture order of opportunity names.
                            sortedList = dataObjOpp.OrderBy(t => ((SalesOpportunity)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse culture order of opportunity names.
                            sortedList = dataObjOpp.OrderByDescending(t => ((SalesOpportunity)t).Name).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "58f2ec18-530b-4b09-af72-fc09e9f1036c")
                    {
                        // Direction test for opportunity begin.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Earliest Begin first.
                            sortedList = dataObjOpp.OrderBy(t => ((SalesOpportunity)t).Begin).ToObservableCollection();
                        }
                        else
                        {
                            // Latest Begin first.
                            sortedList = dataObjOpp.OrderByDescending(t => ((SalesOpportunity)t).Begin).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "c48650dd-2405-4e89-bef1-bd05ccb3ee05")
                    {
                        // Direction test for opportunity end.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Opportunities ending soonest first.
                            sortedList = dataObjOpp.OrderBy(t => ((SalesOpportunity)t).End).ToObservableCollection();
                        }
                        else
                        {
                            // Opportunities ending last first.
                            sortedList = dataObjOpp.OrderByDescending(t => ((SalesOpportunity)t).End).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "8795133c-8876-4091-8029-c8d6c8cb0f52")
                    {
                        // Direction test for opportunity creation time.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Oldest opportunity first.
                            sortedList = dataObjOpp.OrderBy(t => ((SalesOpportunity)t).CreatedOn).ToObservableCollection();
                        }
                        else
                        {
                            // Newest opportunity first.
                            sortedList = dataObjOpp.OrderByDescending(t => ((SalesOpportunity)t).CreatedOn).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other opportunity field id.
                        sortedList = list;
                    }
                    // Leaves the switch with the SalesOpportunity result.
                    break;
                // Absences sort by number, name, begin or creation time; there is no end key,
                // unlike contact notes.
                case Module.Absence:
                    // Alias of the input list for the Absence casts.
                    var dataObjAbs = list;

                    // Absence number id.
                    if (sortingFieldId == "75ac0c15-75cb-413b-8bdc-b2719889ba0f")
                    {
                        // Direction test for the absence number.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Lowest absence Number first.
                            sortedList = dataObjAbs.OrderBy(t => ((Absence)t).Number).ToObservableCollection();
                        }
                        else
                        {
                            // Highest absence Number first.
                            sortedList = dataObjAbs.OrderByDescending(t => ((Absence)t).Number).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "6ebba83a-c3f5-4545-afae-30e09d13dfa1")
                    {
                        // Direction test for absence names.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Culture order of absence names.
                            sortedList = dataObjAbs.OrderBy(t => ((Absence)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse culture order of absence names.
                            sortedList = dataObjAbs.OrderByDescending(t => ((Absence)t).Name).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "97893172-b673-498d-a2f1-6189fb8a8cdd")
                    {
                        // Direction test for absence begin.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Example: absences starting on the 3rd, 1st and 2nd of a month come
                            // out as 1st, 2nd, 3rd.
                            sortedList = dataObjAbs.OrderBy(t => ((Absence)t).Begin).ToObservableCollection();
                        }
                        else
                        {
                            // The same absences come out as 3rd, 2nd, 1st.
                            sortedList = dataObjAbs.OrderByDescending(t => ((Absence)t).Begin).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "5ca9f537-3e21-48af-bac1-bad3c4b3a2aa")
                    {
                        // Direction test for absence creation time.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Oldest absence record first.
                            sortedList = dataObjAbs.OrderBy(t => ((Absence)t).CreatedOn).ToObservableCollection();
                        }
                        else
                        {
                            // Newest absence record first.
                            sortedList = dataObjAbs.OrderByDescending(t => ((Absence)t).CreatedOn).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other absence field id.
                        sortedList = list;
                    }
                    // Leaves the switch with the Absence result.
                    break;
                // Inventory items sort by number, name or creation time.
                case Module.CustomerItInventory:
                    // Alias of the input list for the CustomerItInventory casts.
                    var dataObjCite = list;

                    // Inventory number id.
                    if (sortingFieldId == "a3eaf370-b872-4752-89a3-77011b9d6494")
                    {
                        // Direction test for the inventory number.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Lowest inventory Number first.
                            sortedList = dataObjCite.OrderBy(t => ((CustomerItInventory)t).Number).ToObservableCollection();
                        }
                        else
                        {
                            // Highest inventory Number first.
                            sortedList = dataObjCite.OrderByDescending(t => ((CustomerItInventory)t).Number).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "1bfe8c10-80fb-4c2a-9d66-580c6138f288")
                    {
                        // Direction test for inventory names.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Culture order of inventory names.
                            sortedList = dataObjCite.OrderBy(t => ((CustomerItInventory)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse culture order of inventory names.
                            sortedList = dataObjCite.OrderByDescending(t => ((CustomerItInventory)t).Name).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "06fadc88-f1dd-4f29-8c78-79a72da87cb8")
                    {
                        // Direction test for inventory creation time.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Oldest inventory item first.
                            sortedList = dataObjCite.OrderBy(t => ((CustomerItInventory)t).CreatedOn).ToObservableCollection();
                        }
                        else
                        {
                            // Newest inventory item first.
                            sortedList = dataObjCite.OrderByDescending(t => ((CustomerItInventory)t).CreatedOn).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other inventory field id.
                        sortedList = list;
                    }
                    // Leaves the switch with the CustomerItInventory result.
                    break;
                // The module value is plural, but elements must be
                // CustomerItInventorySpecification instances for the cast below to succeed.
                case Module.CustomerItInventorySpecifications:
                    // Alias of the input list for the specification casts.
                    var dataObjIcts = list;

                    // The only specification id this case accepts.
                    if (sortingFieldId == "9ccb1f88-9a32-4dfb-bb68-be142cb1b28c")
                    {
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Specifications have a single sortable field; every other id leaves
                            // the list unchanged.
                            sortedList = dataObjIcts.OrderBy(t => ((CustomerItInventorySpecification)t).CreatedOn).ToObservableCollection();
                        }
                        else
                        {
                            // Newest specification first.
                            sortedList = dataObjIcts.OrderByDescending(t => ((CustomerItInventorySpecification)t).CreatedOn).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other specification id.
                        sortedList = list;
                    }
                    // Leaves the switch with the specifications result.
                    break;
                // Ticket attachments sort by name or creation time, under ids unrelated to the
                // Ticket case.
                case Module.TicketAttachment:
                    // Alias of the input list for the TicketAttachment casts.
                    var dataObjWif = list;

                    // Attachment name id.
                    if (sortingFieldId == "86a8cea4-59b7-4cdc-805b-37e8f8e09367")
                    {
                        // Direction test for attachment names.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Culture order of attachment names, so "File10" sorts before "File2"
                            // because the text is compared character by character.
                            sortedList = dataObjWif.OrderBy(t => ((TicketAttachment)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse culture order of attachment names.
                            sortedList = dataObjWif.OrderByDescending(t => ((TicketAttachment)t).Name).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "56dadc2f-77b0-4867-9310-134d37c836b3")
                    {
                        // Direction test for attachment creation time.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Oldest attachment first.
                            sortedList = dataObjWif.OrderBy(t => ((TicketAttachment)t).CreatedOn).ToObservableCollection();
                        }
                        else
                        {
                            // Newest attachment first.
                            sortedList = dataObjWif.OrderByDescending(t => ((TicketAttachment)t).CreatedOn).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other attachment field id.
                        sortedList = list;
                    }
                    // Leaves the switch with the TicketAttachment result.
                    break;
                // Appointments are matched on one begin-time id only.
                case Module.Appointment:
                    // Alias of the input list for the Appointment casts.
                    var dataObjAp = list;

                    // The only appointment id this case accepts.
                    if (sortingFieldId == "eac8d708-dd43-46ce-b2e3-5ba98a4c27de")
                    {
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Appointments sort only by Begin; any other field id returns the
                            // input list.
                            sortedList = dataObjAp.OrderBy(t => ((Appointment)t).Begin).ToObservableCollection();
                        }
                        else
                        {
                            // Latest appointment first.
                            sortedList = dataObjAp.OrderByDescending(t => ((Appointment)t).Begin).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other appointment field id.
                        sortedList = list;
                    }
                    // Leaves the switch with the Appointment result.
                    break;
                // Projects test the name id before the number id; the two ids differ, so the order
                // of the tests does not change the result.
                case Module.Project:
                    // Alias of the input list for the Project casts.
                    var dataObjPrj = list;

                    // Project name id.
                    if (sortingFieldId == "ae40d51c-30ad-4823-bb7e-0c523e115816")
                    {
                        // Direction test for project names.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Culture order of project names.
                            sortedList = dataObjPrj.OrderBy(t => ((Project)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse culture order of project names.
                            sortedList = dataObjPrj.OrderByDescending(t => ((Project)t).Name).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "094418ad-9d64-42f0-8d7d-90be7f37e327")
                    {
                        // Direction test for the project number.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Lowest project Number first.
                            sortedList = dataObjPrj.OrderBy(t => ((Project)t).Number).ToObservableCollection();
                        }
                        else
                        {
                            // Highest project Number first.
                            sortedList = dataObjPrj.OrderByDescending(t => ((Project)t).Number).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other project field id.
                        sortedList = list;
                    }
                    // Leaves the switch with the Project result.
                    break;
                // Involved parties sort only by their Address value, selected through one
                // composite id.
                case Module.ProjectInvolvedParty:
                    // Alias of the input list for the ProjectInvolvedParty casts.
                    var dataObjPin = list;

                    // This id is two ids joined by a dot, so it must match the whole composite
                    // string. The part after the dot alone does not select this branch.
                    if (sortingFieldId == "151ac8d6-c95a-4af2-9b45-2a580588dd05.5800e63b-1348-4a8f-856a-ed44bc6e1dba")
                    {
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // The key is the Address value itself, so its type must be comparable
                            // by the default comparer. If it is not, the sort throws when the
                            // collection is built. This only matters when the list has two or more
                            // elements.
                            sortedList = dataObjPin.OrderBy(t => ((ProjectInvolvedParty)t).Address).ToObservableCollection();
                        }
                        else
                        {
                            // Descending order of Address under the same default comparer as the
                            // ascending branch.
                            sortedList = dataObjPin.OrderByDescending(t => ((ProjectInvolvedParty)t).Address).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other involved-party id.
                        sortedList = list;
                    }
                    // Leaves the switch with the ProjectInvolvedParty result.
                    break;
                // Project images sort only by name.
                case Module.ProjectImage:
                    // Alias of the input list for the ProjectImage casts.
                    var dataObjPiy = list;

                    // The only project image id this case accepts.
                    if (sortingFieldId == "b58de1a8-6a27-4091-a78e-8acb98bbeea2")
                    {
                        // Direction test for image names.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Culture order of image names.
                            sortedList = dataObjPiy.OrderBy(t => ((ProjectImage)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse culture order of image names.
                            sortedList = dataObjPiy.OrderByDescending(t => ((ProjectImage)t).Name).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other image id.
                        sortedList = list;
                    }
                    // Leaves the switch with the ProjectImage result.
                    break;
                // Project phases sort only by name.
                case Module.ProjectPhase:
                    // Alias of the input list for the ProjectPhase casts.
                    var dataObjPhy = list;

                    // The only project phase id this case accepts.
                    if (sortingFieldId == "cd9ff3a7-ca9a-4956-95d8-59999d353ad4")
                    {
                        // Direction test for phase names.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Culture order of phase names, which need not match the order the
                            // phases have in the project.
                            sortedList = dataObjPhy.OrderBy(t => ((ProjectPhase)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse culture order of phase names.
                            sortedList = dataObjPhy.OrderByDescending(t => ((ProjectPhase)t).Name).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other phase id.
                        sortedList = list;
                    }
                    // Leaves the switch with the ProjectPhase result.
                    break;
                // Transactions sort by number, name, creation time or last change.
                case Module.Transaction:
                    // Alias of the input list for the Transaction casts.
                    var dataObjTrn = list;

                    // Transaction number id.
                    if (sortingFieldId == "6d7e8389-f242-4b29-a234-117e49ba48e2")
                    {
                        // Direction test for the transaction number.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Lowest transaction Number first.
                            sortedList = dataObjTrn.OrderBy(t => ((Transaction)t).Number).ToObservableCollection();
                        }
                        else
                        {
                            // Highest transaction Number first.
                            sortedList = dataObjTrn.OrderByDescending(t => ((Transaction)t).Number).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "80007bff-9df2-4091-a1b3-349abe4f844b")
                    {
                        // Direction test for transaction names.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Culture order of transaction names.
                            sortedList = dataObjTrn.OrderBy(t => ((Transaction)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse culture order of transaction names.
                            sortedList = dataObjTrn.OrderByDescending(t => ((Transaction)t).Name).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "ba0ea241-27b7-44ee-8572-668476648205")
                    {
                        // Direction test for transaction creation time.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Oldest transaction first.
                            sortedList = dataObjTrn.OrderBy(t => ((Transaction)t).CreatedOn).ToObservableCollection();
                        }
                        else
                        {
                            // Newest transaction first.
                            sortedList = dataObjTrn.OrderByDescending(t => ((Transaction)t).CreatedOn).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "cf7051ce-c657-46ab-bee9-2960cbcc4323")
                    {
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Transactions are the only module here that can sort by
                            // LastModifiedOn.
                            sortedList = dataObjTrn.OrderBy(t => ((Transaction)t).LastModifiedOn).ToObservableCollection();
                        }
                        else
                        {
                            // The most recently changed transaction comes first. A record edited
                            // today sorts ahead of one created today but edited last week.
                            sortedList = dataObjTrn.OrderByDescending(t => ((Transaction)t).LastModifiedOn).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other transaction field id.
                        sortedList = list;
                    }
                    // Leaves the switch with the Transaction result.
                    break;
                // Products have one known id, and unlike the other modules every path here sorts.
                case Module.Product:
                    // Alias of the input list for the Product casts.
                    var dataObjPrd = list;

                    // Product name id, the only one that honours the direction.
                    if (sortingFieldId == "de3879c7-9049-4d23-8871-64b716563a26")
                    {
                        // Direction test for product names.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Culture order of product names.
                            sortedList = dataObjPrd.OrderBy(t => ((Product)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Descending is reachable only through the known id.
                            sortedList = dataObjPrd.OrderByDescending(t => ((Product)t).Name).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Unlike every other module, an unknown field id here does not return the
                        // list unchanged. It falls back to ascending by Name and ignores the
                        // requested direction.
                        sortedList = dataObjPrd.OrderBy(t => ((Product)t).Name).ToObservableCollection();
                    }
                    // Because both Product branches call OrderBy or OrderByDescending, a null list
                    // throws ArgumentNullException here for any field id, and the result is a new
                    // collection.
                    break;
                // Transaction positions are sorted without looking at the id or the direction.
                case Module.TransactionPosition:
                    var dataObjTrp = list;

                    // The field id and the direction are both ignored here. Transaction positions
                    // are always returned ascending by Position, as a new collection.
                    sortedList = dataObjTrp.OrderBy(t => ((TransactionPosition)t).Position).ToObservableCollection();
                    
                    // A null list throws ArgumentNullException here whatever id is passed, since
                    // there is no unsorted branch in this case.
                    break;
                // Contracts sort by number, name, begin or end; there is no creation-time key.
                case Module.Contract:
                    // Alias of the input list for the Contract casts.
                    var dataObjCon = list;

                    // Contract number id.
                    if (sortingFieldId == "263343a6-30ce-4ef7-bf14-ac7dd4cd47dd")
                    {
                        // Direction test for the contract number.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Lowest contract Number first.
                            sortedList = dataObjCon.OrderBy(t => ((Contract)t).Number).ToObservableCollection();
                        }
                        else
                        {
                            // Highest contract Number first.
                            sortedList = dataObjCon.OrderByDescending(t => ((Contract)t).Number).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "f6e2db01-44ff-44c9-acf1-e5dbf0a30a39")
                    {
                        // Direction test for contract names.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Culture order of contract names.
                            sortedList = dataObjCon.OrderBy(t => ((Contract)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse culture order of contract names.
                            sortedList = dataObjCon.OrderByDescending(t => ((Contract)t).Name).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "bb24a804-65a9-49be-aea4-e5fbca0fa08e")
                    {
                        // Direction test for contract begin.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Earliest contract Begin first.
                            sortedList = dataObjCon.OrderBy(t => ((Contract)t).Begin).ToObservableCollection();
                        }
                        else
                        {
                            // Latest contract Begin first.
                            sortedList = dataObjCon.OrderByDescending(t => ((Contract)t).Begin).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "262d5dbf-dde6-4669-a459-a3e5c9d25c69")
                    {
                        // Direction test for contract end.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Contracts ending soonest come first; if End is nullable, open-ended
                            // contracts with no value come before all of them.
                            sortedList = dataObjCon.OrderBy(t => ((Contract)t).End).ToObservableCollection();
                        }
                        else
                        {
                            // Latest contract End first.
                            sortedList = dataObjCon.OrderByDescending(t => ((Contract)t).End).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other contract field id.
                        sortedList = list;
                    }
                    // Leaves the switch with the Contract result.
                    break;
                // Bill book entries sort by number, voucher date or creation time.
                case Module.BillBookEntry:
                    // Alias of the input list for the BillBookEntry casts.
                    var dataObjBbe = list;

                    // Bill book number id.
                    if (sortingFieldId == "0162f37e-2041-4948-8276-dbeba0f8f321")
                    {
                        // Direction test for the entry number.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Lowest entry Number first.
                            sortedList = dataObjBbe.OrderBy(t => ((BillBookEntry)t).Number).ToObservableCollection();
                        }
                        else
                        {
                            // Highest entry Number first.
                            sortedList = dataObjBbe.OrderByDescending(t => ((BillBookEntry)t).Number).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "01607460-5b5b-4d5f-ac92-6c39665c14cd")
                    {
                        // Direction test for the voucher date.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Entries are ordered by VoucherDate, which can differ from the date
                            // they were entered; the creation-time id below gives that other
                            // order.
                            sortedList = dataObjBbe.OrderBy(t => ((BillBookEntry)t).VoucherDate).ToObservableCollection();
                        }
                        else
                        {
                            // Latest voucher date first.
                            sortedList = dataObjBbe.OrderByDescending(t => ((BillBookEntry)t).VoucherDate).ToObservableCollection();
                        }
                    }
                    else if (sortingFieldId == "c7c29e5e-cb1a-4fae-9577-fc48ded74cef")
                    {
                        // Direction test for entry creation time.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Oldest entry first.
                            sortedList = dataObjBbe.OrderBy(t => ((BillBookEntry)t).CreatedOn).ToObservableCollection();
                        }
                        else
                        {
                            // Newest entry first.
                            sortedList = dataObjBbe.OrderByDescending(t => ((BillBookEntry)t).CreatedOn).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other entry field id.
                        sortedList = list;
                    }
                    // Leaves the switch with the BillBookEntry result.
                    break;
                // Address locations sort only by name.
                case Module.AddressLocation:
                    // Alias of the input list for the AddressLocation casts.
                    var dataObjAdrl = list;

                    // The only location id this case accepts.
                    if (sortingFieldId == "9b0ff1b6-1caf-460e-83db-867d945e595d")
                    {
                        // Direction test for location names.
                        if (sortingDirection == SortingDirection.Ascending)
                        {
                            // Culture order of location names.
                            sortedList = dataObjAdrl.OrderBy(t => ((AddressLocation)t).Name).ToObservableCollection();
                        }
                        else
                        {
                            // Reverse culture order of location names.
                            sortedList = dataObjAdrl.OrderByDescending(t => ((AddressLocation)t).Name).ToObservableCollection();
                        }
                    }
                    else
                    {
                        // Returns the caller's instance for any other location id.
                        sortedList = list;
                    }
                    // Leaves the switch with the AddressLocation result.
                    break;
                // The module value is plural, but elements must be ServicesGood instances.
                case Module.ServicesGoods:
                    // Alias of the input list for the ServicesGood casts.
                    var dataObjSvg = list; 
                    
                    // The branch indentation differs from the other cases, but the logic is the
                    // same: two known ids, and any other id returns the input unchanged.
                    if (sortingFieldId == "4c615731-8336-4f85-a9f6-40a6fa6dc4d1")
                            {
                                // Unlike Module.TransactionPosition, sorting by Position here
                                // follows the requested direction.
                                if (sortingDirection == SortingDirection.Ascending)
                                {
                                    // Example: positions 3, 1 and 2 come out as 1, 2, 3 if
                                    // Position is numeric.
                                    sortedList = dataObjSvg.OrderBy(t => ((ServicesGood)t).Position).ToObservableCollection();
                                }
                                else
                                {
                                    // The same positions come out as 3, 2, 1.
                                    sortedList = dataObjSvg.OrderByDescending(t => ((ServicesGood)t).Position).ToObservableCollection();
                                }
                            }
                    else if (sortingFieldId == "08d1d99a-16b2-4027-a5ae-4afd1a63d662.6050efec-cd58-476f-be07-74ec991ac489")
                            {
                                // Direction test for the product number key, reached only through
                                // the composite id above it.
                                if (sortingDirection == SortingDirection.Ascending)
                                {
                                    // Product numbers are read from each ServicesGood element, not
                                    // from a Product record.
                                    sortedList = dataObjSvg.OrderBy(t => ((ServicesGood)t).ProductNumber).ToObservableCollection();
                                }
                                else
                                {
                                    // Highest ProductNumber first.
                                    sortedList = dataObjSvg.OrderByDescending(t => ((ServicesGood)t).ProductNumber).ToObservableCollection();
                                }
                            }
                    else
                    {
                        // Returns the caller's instance for any other id, including the second
                        // half of the composite id on its own.
                        sortedList = list;
                    }
                    // Leaves the switch with the ServicesGoods result.
                    break;


                // Modules without a case return the empty collection created at the start, so
                // their records disappear from the result rather than staying unsorted.
                default:
                    // A null list reaching this branch raises no exception, because the list is
                    // never read; the caller still gets the empty collection.
                    break;
            }

            // The result is one of three things: a new sorted collection, the input instance
            // itself, or the initial empty collection. An empty input list gives a new empty
            // collection in the sorted branches.
            return sortedList;

        }
    }
}
