/*
 * Builds WebService record filters from fixed field ids, comparison operators and values, all
 * through ConnectionHelper. GetFilter builds single-condition filters. GetFilters builds
 * multi-condition ones from three parallel arrays, where the same index in each array forms one
 * condition. The communication-data filter needs a service round trip first. It reads a type field
 * from the record through ServiceHelper.LookupFieldValue and then picks which field and value to
 * filter on, so it is asynchronous while the others are not.
 */
using System.Threading.Tasks;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.Helper
{
    /// <summary>
    /// Provides easy mechanism to retrieve WebService record filter that are used frequently in code.
    /// </summary>
    public static class RecordFilterHelper
    {
        #region CompanyProfile

        public static RecordFilter GetCustomersFilter()
        {
            return ConnectionHelper.GetFilter("04fed9d6-e349-48be-9565-8d9161b571c5",
                FilterComparisonOperator.Equals, "True");
        }

        public static RecordFilter GetDefaultAddressContactFilter()
        {
            return ConnectionHelper.GetFilter("9df2cdcc-bac4-4072-9adb-fbcd749c9cbc",
                FilterComparisonOperator.Equals, "3");
        }

        public static RecordFilter GetEmployeeFilter()
        {
            return ConnectionHelper.GetFilter("49433e4c-6ef9-408e-8b08-da2a6de511ab",
                FilterComparisonOperator.Equals, "3");
        }

        /// <summary>
        /// Combines the employee condition of GetEmployeeFilter (same field, Equals "3") with an
        /// IsNotBlank check on a second field. The empty string only fills the value slot so all
        /// three arrays keep length two.
        /// </summary>
        public static RecordFilter OnlyEmployeesWithLinkedUser()
        {
            return ConnectionHelper.GetFilters(new[]
                {
                    "49433e4c-6ef9-408e-8b08-da2a6de511ab", "13eb70f9-711f-4746-b9a4-efe2624ea32b"
                },
                new[]
                {
                    FilterComparisonOperator.Equals, FilterComparisonOperator.IsNotBlank
                },
                new[]
                {
                    "3", ""
                });
        }

        public static RecordFilter GetCustomerContactFilter()
        {
            return ConnectionHelper.GetFilter("e7b192a9-6bfb-4e1a-9c39-e1650aae9b24",
                FilterComparisonOperator.Equals, "True");
        }

        #endregion

        #region Kov

        /// <summary>
        /// Nur BNr-Felder die auch mit der Kommunikation (Telefonnummern, Mailadressen, ...) verbunden sind.
        /// Deshalb müssen wir hier auch nur die Adresse und den Ansprechpartner berücksichtigen.
        /// </summary>
        public static async Task<RecordFilter> GetCommunicationDataFilterAsync(string recordId)
        {
            // Delegates unchanged, so a null filter or a lookup exception reaches the caller as it
            // is.
            return await GetCommunicationDataFilterByContactId(recordId);
        }

        private static async Task<RecordFilter> GetCommunicationDataFilterByContactId(string id)
        {
            RecordFilter filter = null;
            // Reads the same field that GetDefaultAddressContactFilter tests, on the record given
            // by id, and its value selects the branch below.
            var contactType = await ServiceHelper.LookupFieldValue("302ea54b-9286-4972-bc89-9821fdd70a1f",
                "9df2cdcc-bac4-4072-9adb-fbcd749c9cbc", id);
            // Values other than "1", "2" and "3", including a null from an empty lookup, match no
            // case, so the method returns null.
            switch (contactType)
            {
                case "1":
                    // For type "1" the filter is not on id itself but on a value read from a
                    // second field of the same record, so two service calls happen.
                    var personId = await ServiceHelper.LookupFieldValue(
                        "302ea54b-9286-4972-bc89-9821fdd70a1f",
                        "c087ad4e-5caf-4cac-b1b8-5e4ae381d0d3", id);
                    filter = ConnectionHelper.GetFilters(
                        new[]
                        {
                            "a354bea2-1acc-49f1-89fe-146ad25a7955", "b54ddcb6-f265-4bd7-9257-0829eb18a38d"
                        },
                        new[]
                        {
                            FilterComparisonOperator.Equals, FilterComparisonOperator.Equals
                        },
                        new[]
                        {
                            personId, "1"
                        });
                    break;
                case "2":
                    // Type "2" filters directly on id. The second condition uses the same field in
                    // every branch, but its value depends on the type: "1" gives "1", "2" gives
                    // "3", and "3" gives "2".
                    filter = ConnectionHelper.GetFilters(
                        new[]
                        {
                            "958c39f7-acd6-4a25-b255-6fe39c92337a", "b54ddcb6-f265-4bd7-9257-0829eb18a38d"
                        },
                        new[]
                        {
                            FilterComparisonOperator.Equals, FilterComparisonOperator.Equals
                        },
                        new[]
                        {
                            id, "3"
                        });
                    break;
                case "3":
                    // Type "3" again resolves a second field first, and a null lookup result is
                    // passed into the filter as it is.
                    var careerName = await ServiceHelper.LookupFieldValue(
                        "302ea54b-9286-4972-bc89-9821fdd70a1f",
                        "663ebc55-51f8-4cd1-a038-279009bdc64f", id);
                    filter = ConnectionHelper.GetFilters(
                        new[]
                        {
                            "4eb1140f-9446-4e3e-bde9-3703ff0655f3", "b54ddcb6-f265-4bd7-9257-0829eb18a38d"
                        },
                        new[]
                        {
                            FilterComparisonOperator.Equals, FilterComparisonOperator.Equals
                        },
                        new[]
                        {
                            careerName, "2"
                        });
                    break;
            }

            return filter;
        }

        #endregion
    }
}
