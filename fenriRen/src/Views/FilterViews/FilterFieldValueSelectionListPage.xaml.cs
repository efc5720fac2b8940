/*
 * Lists the selection entries of one business object field and reports the tapped entry back. Each
 * entry becomes a DefaultItem whose Id is the entry's Oid. On a tap the entry is looked up again
 * by that Oid, its StoreValue and shown name go to IEditFilterField.SetNewFieldValue, and the page
 * removes itself from the navigation stack.
 */
using System.Collections.Generic;
using System.Linq;
using fenriRen.EditElements;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.Views.CSViews;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using fenriRen.Schnittstellen;
using fenriRen.BaseElements;

namespace fenriRen.Views.FilterViews
{
    internal class FilterFieldValueSelectionListPage : BaseContentPage
	{
        private readonly List<BusinessObjectFieldListItem> list = new List<BusinessObjectFieldListItem>();
        private readonly IEditFilterField editFilterField;
        private readonly string fieldOid;
        private readonly List<BaseItem> baseList = new List<BaseItem>();
        private readonly ListView listView = new ListView();

		public FilterFieldValueSelectionListPage (BusinessObjectField field, IEditFilterField editFilterField)
		{
            this.editFilterField = editFilterField;
            this.fieldOid = field.Oid;
            list = field?.SelectionListItems.ToList();
            foreach (var item in list)
            {
                // Shows the German caption when it is present and otherwise the English one.
                baseList.Add(new DefaultItem { Id = item.Oid, Name = string.IsNullOrEmpty(item.CaptionGerman) ? item.CaptionEnglish : item.CaptionGerman });
            }
            listView.ItemTemplate = new DataTemplate(typeof(SelectNameViewCell));
            listView.ItemTapped += ListView_ItemTapped;
            listView.ItemsSource = baseList;
            Content = listView;

        }

        private void ListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = e.Item;
            if (item is BaseItem)
            {
                BaseItem baseItem = (BaseItem)item;
                var f = list.FirstOrDefault(x => x.Oid == baseItem.Id);
                // StoreValue is passed as the value and the shown caption as the display text, so
                // the two can differ.
                editFilterField.SetNewFieldValue(fieldOid, f.StoreValue, baseItem.Name);
                Navigation.RemovePage(this);
            }
        }
    }
}
