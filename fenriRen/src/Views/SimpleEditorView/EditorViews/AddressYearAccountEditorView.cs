/*
 * Loads one year-account item and lays it out as four table sections for the simple editor: main
 * data, vacation, sickness and other absence. Day counts arrive as strings and are shown with "
 * Tage" appended. Only the sickness total is computed here. The year row carries the only Tapped
 * handler, which passes control to the supplied picker handler.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using fenriRen.Views.AddressViews;
using fenriRen.Views.SimpleEditorView.EditorModel;
using Xamarin.Forms;

namespace fenriRen.Views.SimpleEditorView.EditorViews
{
    public class AddressYearAccountEditorView
    {
        /// <summary>
        /// The item is awaited before any cell is built, so every row shows values from the same
        /// fetched record.
        /// </summary>
        public async Task<List<DefaultTableSection>> GetGroupedTableSections(string recordId, IPickerEventHandler picketEventHandler)
        {
            var item = await new AddressYearAccountEditorModel().GetItem(recordId);
            // canTapped makes this cell tappable, and under the cell's colour rules it also
            // replaces the "#45A0FF" hex colour with the tapped colour.
            var yearField = new DefaultEditorViewCell("Jahr", item.Year, DefaultEditor.Enums.FieldDataType.Label, null, null, true, "#45A0FF");
            // The lambda captures the handler, so the handler must be non-null when the year is
            // tapped, not merely when this method runs.
            yearField.Tapped += (sender, e) =>
            {
                picketEventHandler.ShowPicker();
            };
            // This grouped section has a headline cell in MainViewCell besides its Fields. The
            // caption is green, but because canTapped is true, the value colour becomes the tapped
            // colour instead of green.
            var vacationAccount = new DefaultTableSection
            {
                Title = "Urlaubskonto",
                MainViewCell = new DefaultEditorViewCell("Resturlaub", item.RemainingLeave + " Tage", DefaultEditor.Enums.FieldDataType.Label, Color.Green, Color.Green, true, null),
                Fields = new List<DefaultEditorViewCell> {
                    new DefaultEditorViewCell("Jahresurlaub", item.AnnualLeave + " Tage", DefaultEditor.Enums.FieldDataType.Label),
                    new DefaultEditorViewCell("Resturlaub aus Vorjahr", item.RemainingLeaveFromPreviousYear + " Tage", DefaultEditor.Enums.FieldDataType.Label),
                    new DefaultEditorViewCell("Gesamturlaub", item.TotalLeave + " Tage", DefaultEditor.Enums.FieldDataType.Label),
                    new DefaultEditorViewCell("Genommener Urlaub", item.TakenLeave + " Tage", DefaultEditor.Enums.FieldDataType.Label),
                },
                IsGrouping = true
            };

            // Both strings parse with the current culture, and a failed parse leaves 0, so an
            // unreadable count adds nothing to the total.
            double.TryParse(item.Sickness, out var firstValue);
            double.TryParse(item.SicknessOfChild, out var secondvalue);
            var value = firstValue + secondvalue;
            string result;
            // When both inputs contain ",00", as in "2,00" and "1,00", the sum 3 is written as "3"
            // followed by ",00 Tage". Otherwise F2 formats the sum, so "1,50" plus "0,50" gives 2
            // shown with two decimals in the current culture.
            if (item.Sickness.Contains(",00") && item.SicknessOfChild.Contains(",00"))
            {
               result = value + ",00 Tage";
            }
            else
            {
                result = value.ToString("F2") + " Tage";
            }

            // The total headline is tappable like the remaining-leave cell, so its red value
            // colour is likewise replaced by the tapped colour.
            var sicknessAccount = new DefaultTableSection
            {
                Title = "Krankheitskonto",
                MainViewCell = new DefaultEditorViewCell("Krankheit insgesamt", result, DefaultEditor.Enums.FieldDataType.Label, Color.Red, Color.Red, true),
                Fields = new List<DefaultEditorViewCell> {
                    new DefaultEditorViewCell("Krankheit", item.Sickness + " Tage", DefaultEditor.Enums.FieldDataType.Label, Color.Red, Color.Red),
                    new DefaultEditorViewCell("Krankheit des Kindes", item.SicknessOfChild + " Tage", DefaultEditor.Enums.FieldDataType.Label, Color.Red, Color.Red),
                },
                IsGrouping = true
            };
            // Sections are returned in display order: main data, the two grouped accounts, then
            // other absence. The first and last sections have no MainViewCell and leave IsGrouping
            // false.
            return new List<DefaultTableSection>
            {
                new DefaultTableSection
                {
                    Title = "Hauptdaten",
                    Fields = new List<DefaultEditorViewCell>
                    {
                        yearField,
                        new DefaultEditorViewCell("Mitarbeiter", item.EmployeeName, DefaultEditor.Enums.FieldDataType.Label)
                    },
                }
                ,vacationAccount,
                sicknessAccount,
                new DefaultTableSection
                {
                    Title = "Abwesenheitskonto",
                    Fields = new List<DefaultEditorViewCell>
                    {
                        new DefaultEditorViewCell("Sonstige Abwesenheit", item.OtherAbsence + " Tage", DefaultEditor.Enums.FieldDataType.Label, Color.Blue, Color.Blue)
                    },
                }
            };
        }
    }
}
