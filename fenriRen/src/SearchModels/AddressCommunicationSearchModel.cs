/*
 * Looks up address communication records matching a search text through one
 * AddressCommunicationModel query and returns them as a list without repeated Ids.
 * GetAddressCommunications uses a fixed ascending sort and an only-current archive filter, and
 * combines the caller's RecordFilter when one is given. It then passes the results to
 * CheckListForDublette, which uses the static Dictionary to skip Ids already added.
 */
namespace fenriRen.SearchModels
{
    using fenriRen.Helper;
    using fenriRen.Models;
    using fenriRen.ViewModels;
    using fenriRen.WebService;
    using fenriRen.WebService.WebServiceModels;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    internal class AddressCommunicationSearchModel
    {
        /// <summary>
        /// Static, so one instance is shared by every call; GetAddressCommunications clears it
        /// after each search so Ids do not carry over into the next one.
        /// </summary>
        private static readonly Dictionary<string, AddressCommunication> Dictionary = new Dictionary<string, AddressCommunication>();

        public static async Task<List<AddressCommunication>> GetAddressCommunications(int limit, RecordFilter recordFilter, string searchText)
        {
            try
            {
                var addressCommunications = new List<AddressCommunication>();
                var sorting = ConnectionHelper.GetSorting("a30486e0-0d6a-4082-a99f-1d64dc4d982d", SortingDirection.Ascending);
                var archiveFilter = ArchiveFilterType2.OnlyCurrent;
                var itemFilter = ConnectionHelper.GetFilter("879fc916-3ef3-4699-9ad4-6a7c98f62165", FilterComparisonOperator.Contains, searchText);

                if (recordFilter != null)
                {
                    itemFilter = ConnectionHelper.CombineRecordFilter(recordFilter, itemFilter);
                }
                var newItems = await new AddressCommunicationModel().GetItems(itemFilter, sorting, limit, 0, archiveFilter, ReadStateFilterType.All, false);

                // addressCommunications is still empty here, so the result is newItems with
                // repeated Ids dropped.
                addressCommunications = CheckListForDublette(addressCommunications, newItems);
                Dictionary.Clear();

                return addressCommunications;
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Appends to defaultList itself and returns that same list; a null or empty newList
        /// returns it unchanged.
        /// </summary>
        private static List<AddressCommunication> CheckListForDublette(List<AddressCommunication> defaultList, List<AddressCommunication> newList)
        {
            var listToReturn = defaultList;

            if (newList != null && newList.Count > 0)
            {
                foreach (AddressCommunication item in newList)
                {
                    if (!Dictionary.ContainsKey(item.Id))
                    {
                        listToReturn.Add(item);
                        Dictionary.Add(item.Id, item);
                    }
                }
            }


            return listToReturn;
        }
    }
}
