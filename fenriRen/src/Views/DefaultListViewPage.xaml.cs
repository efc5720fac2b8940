/*
 * Handles two user actions on a list page: picking a filter and finishing a swipe on a message
 * row. Picking a filter stores it in layoutSetting, saves that through sqlHelper, resets paging
 * and reloads the items, then rebuilds the grouped list for some modules. The swipe handler builds
 * an action sheet for the swiped Messages item and passes the choice to navigation or helper
 * methods. It then refreshes listView.
 */
using fenriRen.EditElements;
using fenriRen.Enums;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.MessageViews;
using fenriRen.WebService.WebServiceModels;
using Syncfusion.SfDataGrid.XForms;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace fenriRen.Views
{
	internal partial class DefaultListViewPage : CustomContentPage, IRefreshView
	{
		/// <summary>
		/// Runs when the picker loses focus, so a selection takes effect only after the user leaves
		/// the picker. Other senders and items that are not ViewFilter are ignored.
		/// </summary>
		public async void FilterPicker_Unfocused(object sender, FocusEventArgs e)
		{
			try
			{
				if(sender is Picker picker)
				{
					if (picker.SelectedItem is ViewFilter filter)
					{
						listViewFilterControl.FilterContent.FilterNameLabel.Text = filter.Name;

						// The "[Keiner]" entry clears the filter: it stores id 0 with no default
						// filter id and shows a grey background instead of ColorHelper's color.
						if (filter.Name == "[Keiner]")
						{
							listViewFilterControl.BackgroundColor = Color.LightGray;
							layoutSetting.CurrentFilterId = 0;
							layoutSetting.CurrentDefaultFilterId = null;
							sqlHelper.SaveLayoutSetting(layoutSetting);
							// Offset goes back to 0 so the reload starts at the first item of the
							// new result.
							offset = 0;
							var item = await GetItems();
							UpdateListAndSetCount(item);
							// Absence lists, and appointment lists without defaultAppointments,
							// are shown grouped, so GroupingItems is rebuilt from the same fetched
							// items and assigned again.
							if (this.modul == Module.Absence || (this.modul == Module.Appointment && !defaultAppointments))
							{
								GroupingItems.Clear();
								ChangeDefaultListToGroupingList(item);
								groupedListView.ItemsSource = GroupingItems;
							}
							dataGrid?.Focus();
						}
						else
						{
							listViewFilterControl.BackgroundColor = ColorHelper.GetColor;
							layoutSetting.CurrentFilterId = filter.Id;
							layoutSetting.CurrentDefaultFilterId = filter.DefaultFilterId;
							sqlHelper.SaveLayoutSetting(layoutSetting);
							offset = 0;
							var item = await GetItems();
							UpdateListAndSetCount(item);
							if (this.modul == Module.Absence || (this.modul == Module.Appointment && !defaultAppointments))
							{
								GroupingItems.Clear();
								ChangeDefaultListToGroupingList(item);
								groupedListView.ItemsSource = GroupingItems;
							}
							dataGrid?.Focus();
						}
					}
				}
			}
			catch (Exception exception)
			{
				// Any failure while saving or reloading goes to ExceptionHelper with a generic
				// title.
				ExceptionHelper.ThrowException(exception, "Systemfehler");
			}
		}

		/// <summary>
		/// Acts only when swipedItem holds a Messages instance.
		/// </summary>
		private async void SfDataGridSwipeEnded(object sender, DataGridSwipeEndedEventArgs e)
		{
			if (swipedItem != null)
			{
				if (swipedItem is Messages item)
				{
					string itemOid = item.Id;

					// The first option's wording depends on IsRead, and both wordings lead to
					// ChangeReadState.
					List<string> listWithQuestions = new List<string>()
					{
						item.IsRead ? "Als ungelesen markieren" : "Als gelesen markieren",
						"Antworten",
						"Allen antworten",
						"Weiterleiten",
						"Verschieben",
						"Status ändern",
					};

					var message = swipedItem as Messages;

					// Reply options stay only for MessageType "1" or "99".
					if (message != null && (message.MessageType != "1" && message.MessageType != "99"))
					{
						listWithQuestions.Remove("Antworten");
						listWithQuestions.Remove("Allen antworten");
					}
					// When the default record filter has an item on this field, its comparison
					// value is looked up, and the release option is added only if the lookup
					// returns "3".
					if (defaultRecordFilter?.Items?.FirstOrDefault(x => x.Field == "36fed755-821a-41df-b6a0-f101cc80315b") is RecordFilterItem messageType){
						var systemkzMessageType = await ServiceHelper.LookupFieldValue(
							"85e4090c-2fc7-4b6b-b4cf-cc162ac61802",
							"b70b3d00-ac9e-47a7-9f95-532e902e26ef", messageType.ComparisonValue);
						if(systemkzMessageType == "3")
							listWithQuestions.Add("Zum Versand freigeben");
					}


					// Cancelling returns a value that matches no branch, so only the refresh below
					// runs.
					var action = await DisplayActionSheet(
						null,
						"Abbrechen",
						null,
						listWithQuestions.ToArray());


					if (action == "Verschieben")
					{
						MoveMessage(itemOid);
					}
					else if (action == "Antworten")
					{
						await Navigation.PushAsync(new MessageEditorPage(MessageAction.ReplyTo, null, itemOid));
					}
					else if (action == "Allen antworten")
					{
						await Navigation.PushAsync(new MessageEditorPage(MessageAction.ReplyToAll, null, itemOid));
					}
					else if (action == "Weiterleiten")
					{
						await Navigation.PushAsync(new MessageEditorPage(MessageAction.ForwardTo, null, itemOid));
					}
					else if (action == "Als ungelesen markieren" || action == "Als gelesen markieren")
					{
						ChangeReadState(itemOid);
					}
					else if (action == "Status ändern")
					{
						ChangeStatus(itemOid);
					}
					else if (action == "Zum Versand freigeben")
					{
						TransmissMessage(itemOid);
					}
					listView.RefreshView();
				}
			}
		}
	}
}
