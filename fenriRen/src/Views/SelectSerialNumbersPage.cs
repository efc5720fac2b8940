/*
 * Lets the user pick serial numbers for one product, up to a given quantity, and hands the choice
 * back through ISerialNumbersService. currentSerialNumbers holds the selected ids across reloads,
 * while serialNumbers holds the items currently shown, whose Checked flags are flipped by taps.
 * Before every reload and before transfer, SetSelectedSerialNumbers merges the visible Checked
 * state into currentSerialNumbers, so picks made under one search survive the next. On transfer,
 * the list is reloaded without search text to map the ids back to SerialNumber objects, and the
 * page removes itself from navigation.
 */
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Views.CSViews.ListViewCells;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.ViewModels;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace fenriRen.Views
{
    class SelectSerialNumbersPage : CustomContentPage
    {
        #region Private fields
        private readonly string serviceGoodId;
        private readonly string productId;
        private readonly int quantity;
        /// <summary>
        /// Null when the caller passes null; SetSelectedSerialNumbers creates it lazily, but only
        /// if at least one item is loaded.
        /// </summary>
        private List<string> currentSerialNumbers;
        private readonly ISerialNumbersService serialNumbersService;
        #endregion
        #region UI
        private readonly ListView listView = new ListView
        {
            RefreshAllowed = false,
            IsRefreshing = false,
            ItemTemplate = new DataTemplate(typeof(SerialNumbersViewCell)),
            RowHeight = 50,
            BackgroundColor = Color.Transparent
        };
        private readonly BaseSearchBar searchBar = new BaseSearchBar
        {
            Placeholder = "Suche nach Seriennummer"
        };
        #endregion
        /// <summary>
        /// Replaced by each load that returns results; SetSelectedSerialNumbers reads it to learn
        /// what the user checked.
        /// </summary>
        private ObservableCollection<SerialNumber> serialNumbers = new ObservableCollection<SerialNumber>();

        public SelectSerialNumbersPage(string serviceGoodId, string productId, int quantity, string[] currentSerialNumbers, ISerialNumbersService serialNumbersService)
        {
            this.serviceGoodId = serviceGoodId;
            this.productId = productId;
            this.quantity = quantity;
            this.currentSerialNumbers = currentSerialNumbers?.ToList();
            this.serialNumbersService = serialNumbersService;

            // CreateView is async void, so the first load starts here but is not awaited by the
            // constructor.
            CreateView();
        }

        #region Private Methods
        private async void TransferSerialNumbersToolbarItem_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Merging first makes the count below include taps made since the last load.
                SetSelectedSerialNumbers();

                //Validate if selected / current serail numbers exceeds quantity
                if (currentSerialNumbers?.Count > quantity)
                {
                    // With quantity 2 and three selected ids, 3 > 2 shows this warning and keeps
                    // the page open; a null list compares as false and falls through.
                    await DisplayAlert("Warnung", "Die Anzahl der zugeordneten Seriennummern übersteigt die angegebene Menge !", "Ok");
                    return;
                }

                //Delete all serial numbers if current serial numbers is empty and pass back / transfer to parent page
                if (currentSerialNumbers == null || currentSerialNumbers.Count == 0)
                {
                    // Null rather than an empty array is passed when nothing is selected.
                    serialNumbersService.TransferSerialNumbers(serviceGoodId, productId, null);
                    Navigation.RemovePage(this);
                    return;
                }

                //Pass back / transfer serial numbers to parent page
                var models = await GetSerialNumbers(new RecordFilter { Items = GetDefaultFilterItems().ToArray() });
                // Single throws when an id has no match or several matches, which lands in the
                // catch and leaves the page open; the output follows the order of
                // currentSerialNumbers.
                var selectedSerialNumebrs = currentSerialNumbers.Select(currentSerialNumber => models.Single(x => x.Id == currentSerialNumber));
                // ToArray runs the lazy Select here, so any lookup failure happens before anything
                // is transferred.
                serialNumbersService.TransferSerialNumbers(serviceGoodId, productId, selectedSerialNumebrs.ToArray());

                Navigation.RemovePage(this);
            }
            catch (Exception ex)
            {
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        private void ListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            SerialNumber model = e.Item as SerialNumber;
            if (model != null)
            {
                // Only the model flag changes; the id reaches currentSerialNumbers at the next
                // SetSelectedSerialNumbers call.
                model.Checked = !model.Checked;
            }
        }

        /// <summary>
        /// Reloads only when the text becomes empty and the old text was longer than one character,
        /// e.g. clearing "AB" at once reloads, while deleting the last character of "A" does not
        /// reload here.
        /// </summary>
        private async void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            //empty textchange
            if (string.IsNullOrEmpty(searchBar.Text))
            {
                //text erased with keyboard
                if (e.OldTextValue?.Length > 1)
                {
                    SetSelectedSerialNumbers();
                    searchBar.Unfocus();
                    await LoadSerialNumbers();
                }
            }
        }

        /// <summary>
        /// Losing focus with an empty search box merges the selection and reloads the unfiltered
        /// list.
        /// </summary>
        private async void SearchBar_Unfocused(object sender, FocusEventArgs e)
        {
            //empty textchange
            if (string.IsNullOrEmpty(searchBar.Text))
            {
                SetSelectedSerialNumbers();
                await LoadSerialNumbers();
            }
        }

        private async void SearchBar_SearchButtonPressed(object sender, EventArgs e)
        {
            // Empty text does nothing here; the text-changed and unfocus handlers cover that case.
            if (!string.IsNullOrEmpty(searchBar.Text))
            {
                SetSelectedSerialNumbers();
                await LoadSerialNumbers(searchBar.Text);
            }
        }

        /// <summary>
        /// Adds the "Übernehmen" toolbar item, hooks the list and search bar events, lays out a
        /// 50-unit search row above a star-sized list row, then runs the first unfiltered load.
        /// </summary>
        private async void CreateView()
        {
            Title = "Seriennummern";

            ToolbarItem toolbarItem = new ToolbarItem { Text = "Übernehmen" };
            toolbarItem.Clicked += TransferSerialNumbersToolbarItem_Clicked;
            ToolbarItems.Add(toolbarItem);

            listView.ItemTapped += ListView_ItemTapped;
            searchBar.SearchButtonPressed += SearchBar_SearchButtonPressed;
            searchBar.Unfocused += SearchBar_Unfocused;
            searchBar.TextChanged += SearchBar_TextChanged;

            Grid grid = new Grid
            {
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition { Height = 50 },
                    new RowDefinition { Height = GridLength.Star }
                }
            };
            grid.Children.Add(searchBar, 0, 0);
            grid.Children.Add(listView, 0, 1);

            Content = grid;

            await LoadSerialNumbers();
        }

        /// <summary>
        /// The optional search condition uses Contains on the same field that GetSerialNumbers
        /// sorts by, so results come back in ascending order of the searched field.
        /// </summary>
        private async Task LoadSerialNumbers(string searchText = null)
        {
            List<RecordFilterItem> filterItems = GetDefaultFilterItems();
            if (!string.IsNullOrEmpty(searchText))
            {
                filterItems.Add(new RecordFilterItem
                {
                    Field = "72afeb65-24ae-410a-a673-701c964a33b7",
                    ComparisonOperator = FilterComparisonOperator.Contains,
                    ComparisonValue = searchText
                });
            }

            var query = await GetSerialNumbers(new RecordFilter { Items = filterItems.ToArray() });

            // When the query returns null or nothing, serialNumbers keeps its previous items and
            // the list is bound to them again.
            if (query?.Count > 0)
            {
                // Without current ids, each item keeps the Checked value it was loaded with.
                if (currentSerialNumbers?.Count > 0)
                {
                    foreach (var item in query)
                    {
                        item.Checked = currentSerialNumbers.Contains(item.Id);
                    }
                }

                serialNumbers = new ObservableCollection<SerialNumber>(query);
            }

            listView.ItemsSource = serialNumbers;
        }

        /// <summary>
        /// Adds visible checked ids and removes visible unchecked ones, leaving ids of items not
        /// shown untouched; e.g. current ["A"] with A unchecked and B checked on screen gives
        /// ["B"], while a selected "C" from an earlier search would stay.
        /// </summary>
        private void SetSelectedSerialNumbers()
        {
            foreach (var item in serialNumbers)
            {
                if (currentSerialNumbers == null)
                {
                    currentSerialNumbers = new List<string>();
                }

                #region  The serial numbers list is empty, but some serial numbers are checked
                // Once one id is added, Count is above zero, so the remaining items go through the
                // branch below.
                if (currentSerialNumbers?.Count == 0 && item.Checked)
                {
                    currentSerialNumbers.Add(item.Id);
                    continue;
                }
                #endregion

                #region The serial numbers list is not empty, may be some serial numbers are checked or unchecked
                if (currentSerialNumbers?.Count > 0)
                {
                    if (item.Checked)
                    {
                        if (!currentSerialNumbers.Contains(item.Id))
                        {
                            currentSerialNumbers.Add(item.Id);
                        }
                        continue;
                    }

                    if (currentSerialNumbers.Contains(item.Id))
                    {
                        currentSerialNumbers.Remove(item.Id);
                    }
                }
                #endregion
            }
        }
        #endregion
        #region Private Methods

        #region Load Serial Numbers
        /// <summary>
        /// Sorts ascending by the same field used for search text and returns the model's result as
        /// is, which callers check for null.
        /// </summary>
        private async Task<List<SerialNumber>> GetSerialNumbers(RecordFilter filter)
        {
            SerialNumberModel serialNumberModel = new SerialNumberModel();

            List<SerialNumber> items = await serialNumberModel.GetItems(
                filter,
                ConnectionHelper.GetSorting("72afeb65-24ae-410a-a673-701c964a33b7", SortingDirection.Ascending),
                -1, 0,
                ArchiveFilterType2.OnlyCurrent,
                ReadStateFilterType.All,
                false);

            return items;
        }
        /// <summary>
        /// A new list is built on each call so LoadSerialNumbers can add its search condition
        /// without affecting other callers; the conditions require the product id to be equal and a
        /// second field to be any of "2;4;6".
        /// </summary>
        private List<RecordFilterItem> GetDefaultFilterItems()
        {
            return new List<RecordFilterItem>
            {
                new RecordFilterItem { Field = "48f43738-29d2-48a7-a921-23fcc0a2b098", ComparisonOperator = FilterComparisonOperator.Equals, ComparisonValue = productId },
                new RecordFilterItem { Field = "b8fef044-20e0-4d07-b1fb-fe4be97b693c", ComparisonOperator = FilterComparisonOperator.IsAnyOf, ComparisonValue = "2;4;6" }
            };
        }
        #endregion
        #endregion
    }
}
