/*
 * Builds one switch row per field of the given business object, each pre-toggled from the ids
 * already selected. On the toolbar action it passes the toggled ids to the filter field, then
 * leaves the page. The switches dictionary, keyed by field id, is the only state shared between
 * building the rows and collecting the result.
 */
using System.Collections.Generic;
using System.Linq;
using fenriRen.BaseElements;
using fenriRen.BusinessObjectsFields;
using fenriRen.Schnittstellen;
using Xamarin.Forms;

namespace fenriRen.Views.FilterViews
{
    /// <summary>
    /// Lists the fields of one business object with a switch each; "Übernehmen" hands the chosen
    /// field ids, separated by ';', back to the filter page and closes.
    /// </summary>
    internal class SelectFilterFieldsPage : BaseContentPage
    {
        public SelectFilterFieldsPage(string objectOid, string[] selectedIds, IEditFilterField editFilterField)
        {
            Title = "Felder wählen";
            var switches = new Dictionary<string, Switch>();
            var stackLayout = new StackLayout { Margin = new Thickness(10) };

            // Fields without an id are skipped, and duplicate ids keep their first entry, so every
            // dictionary key is unique. Rows are sorted by the German caption, or by the English
            // one when the German caption is empty.
            foreach (var field in BusinessObjectsFieldsBo.GetAllBusinessObjectFields()
                .Where(x => x.BusinessObjectOid == objectOid && !string.IsNullOrEmpty(x.Oid))
                .GroupBy(x => x.Oid).Select(x => x.First())
                .OrderBy(x => string.IsNullOrEmpty(x.CaptionGerman) ? x.CaptionEnglish : x.CaptionGerman))
            {
                // A null selectedIds leaves every switch off.
                var fieldSwitch = new Switch { IsToggled = selectedIds != null && selectedIds.Contains(field.Oid) };
                switches.Add(field.Oid, fieldSwitch);
                var row = new Grid { ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Star }, new ColumnDefinition { Width = GridLength.Auto } } };
                row.Children.Add(new BaseLabel { Text = string.IsNullOrEmpty(field.CaptionGerman) ? field.CaptionEnglish : field.CaptionGerman, VerticalTextAlignment = TextAlignment.Center }, 0, 0);
                row.Children.Add(fieldSwitch, 1, 0);
                stackLayout.Children.Add(row);
            }

            var toolbarItem = new ToolbarItem { Text = "Übernehmen" };
            toolbarItem.Clicked += async (sender, e) =>
            {
                // With A and C of A, B and C toggled this passes "A;C"; with nothing toggled it
                // passes an empty string.
                editFilterField.SetNewFields(string.Join(";", switches.Where(x => x.Value.IsToggled).Select(x => x.Key)));
                await Navigation.PopAsync();
            };
            ToolbarItems.Add(toolbarItem);

            Content = new ScrollView { Content = stackLayout };
        }
    }
}
