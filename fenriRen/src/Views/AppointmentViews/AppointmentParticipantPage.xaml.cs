/*
 * Lets the user pick appointment participants from a list of employees and returns the chosen ids
 * as a semicolon-separated string. The constructor seeds the shared dictionary from the incoming
 * ids, then loads up to 50 employees into switch cells whose toggles add or remove dictionary
 * keys. The search bar reloads the list with a contains filter on the search text, and clearing
 * the text reloads the unfiltered list. Each reload clears the section first. Saving joins the
 * dictionary keys, refuses an empty selection, and passes the string to the refresh callback
 * before removing the page.
 */
using System;
using System.Collections.Generic;
using fenriRen.BaseElements;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.ViewModels.SelectModels;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace fenriRen.Views.AppointmentViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AppointmentParticipantPage : ContentPage
	{
		private string employeeId;
		private readonly IRefreshView refreshView;
		/// <summary>
		/// Keys are the selected employee ids and are the only part read on save; values are names,
		/// or null for ids seeded by the constructor.
		/// </summary>
		private readonly Dictionary<string, string> dictionary = new Dictionary<string, string>();

		public AppointmentParticipantPage(string employeeId, IRefreshView refreshView)
		{
			this.employeeId = employeeId;
			this.refreshView = refreshView;
			// The preselected employees count as chosen even when they are not among the loaded rows.
			foreach (var id in employeeId?.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries) ?? new string[0]) dictionary[id] = null;

			InitializeComponent();

			LoadEmployeesAndCreateView();
		}

		void SaveSettings(object sender, EventArgs e)
		{
			employeeId = null;

			var counter = 0;

			// Joins the keys with ';' and no trailing separator: keys A and B give "A;B", a single
			// key A gives "A", and an empty dictionary leaves employeeId null.
			foreach (var item in dictionary)
			{
				if (counter == dictionary.Count - 1)
				{
					employeeId += item.Key;
				}
				else
				{
					employeeId = employeeId + item.Key + ";";
				}
        
				counter++;
			}
      
      if (String.IsNullOrEmpty(this.employeeId))
      {
        DisplayAlert("Hinweis", "Es muss mindestens 1 Mitarbeiter ausgewählt werden", "Ok");
        return;
      }

			refreshView.Refresh(employeeId, null);

			Navigation.RemovePage(this);
		}

		void Searchbar_SearchButtonPressed(object sender, EventArgs e)
		{
			ContentSearchbar.BackgroundColor = ColorHelper.GetColor;

			// Clearing before the reload keeps the search results from being appended below the
			// previous rows.
			ContentTableSection.Clear();

			LoadEmployeesAndCreateView(true);
		}

		void Searchbar_OnTextChanged(object sender, TextChangedEventArgs e)
		{
			if (!string.IsNullOrEmpty(e.OldTextValue) && string.IsNullOrEmpty(e.NewTextValue))
			{
				switch (Device.RuntimePlatform)
				{
					case Device.iOS:
						ContentSearchbar.BackgroundColor = Color.LightGray;
						break;

					case Device.Android:
						ContentSearchbar.BackgroundColor = Color.Transparent;
						break;
				}

				ContentSearchbar.Unfocus();

				ContentTableSection.Clear();

				LoadEmployeesAndCreateView();
			}
		}

		async void LoadEmployeesAndCreateView(bool isSearching = false)
		{
			try
			{
				// The base filter applies on every load; a search combines it with a contains
				// match on the search bar text.
				var filter = ConnectionHelper.GetFilter("49433e4c-6ef9-408e-8b08-da2a6de511ab", FilterComparisonOperator.Equals,
				  "3");

				if (isSearching)
				{
					filter = ConnectionHelper.CombineRecordFilter(
					  ConnectionHelper.GetFilter("5800e63b-1348-4a8f-856a-ed44bc6e1dba",
						FilterComparisonOperator.Contains, ContentSearchbar.Text), filter);
				}

				// Only the first page of 50 rows, sorted ascending, is fetched, so employees
				// beyond it are not listed.
				var items = await new SelectEmployeeModel().GetItems(filter,
				  ConnectionHelper.GetSorting("5800e63b-1348-4a8f-856a-ed44bc6e1dba", SortingDirection.Ascending), 50, 0,
				  ArchiveFilterType2.OnlyCurrent, ReadStateFilterType.All, false);

				foreach (var employee in items)
				{
					var tabelViewSwitchCell = new EmployeeSwitchCell
				  {
				    EmployeeId = employee.Id,
				    Text = employee.Name,
				    On = false
				  };

					tabelViewSwitchCell.OnChanged += (sender, e) =>
					{
						if (e.Value)
						{
							// The ContainsKey guard keeps Add from throwing on a duplicate key
							// when a cell is switched on for an id that is already chosen.
							if (dictionary.ContainsKey(employee.Id))
							{
								return;
							}

							dictionary.Add(employee.Id, employee.Name);
						}
						else
						{
							if (dictionary.ContainsKey(employee.Id))
							{
								dictionary.Remove(employee.Id);
							}
						}
					};

					// The handler is attached before On is set; a preselected employee is already in
					// the dictionary from the constructor, so SaveSettings returns the initial
					// selection unchanged.
					tabelViewSwitchCell.On = dictionary.ContainsKey(tabelViewSwitchCell.EmployeeId) ||
					  (employeeId != null && employeeId.Contains(tabelViewSwitchCell.EmployeeId));

					ContentTableSection.Add(tabelViewSwitchCell);
				}
			}
			catch (Exception ex)
			{
				// The method is async void, so failures are handled here rather than passed to the
				// caller.
				ExceptionHelper.ThrowException(ex, "Systemfehler");
			}
		}
	}
}
