/*
 * Shows a fixed list of choices for one kind of field and hands the tapped choice back to the
 * caller's editor. The constructor uses the module argument to pick one builder method, which
 * returns freshly created cells, each holding a string code and a German display label. Each
 * cell's Tapped handler reports the module, code and label through SetValue on the editor passed
 * in, then pops this page. Cells are added to DefaultTableSection in list order, so the screen
 * order matches the order written in each builder.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using fenriRen.BaseElements;
using fenriRen.Helper;
using fenriRen.Enums;

namespace fenriRen.Views {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DefaultSelectionListPage : BaseContentPage {
        /// <summary>
        /// The module decides both which list is shown and which module is reported back on a tap,
        /// so one page instance serves exactly one field.
        /// </summary>
        public DefaultSelectionListPage (string title, SelectionListModule modul, Schnittstellen.IEditSelectionListViewCell editSelectionListViewCell) {
			// InitializeComponent must run before anything touches DefaultTableSection, because
			// that section is only set up by this call.
			InitializeComponent ();
            Title = title;

            // Every failure in building or wiring the list, including the out-of-range throw
            // below, ends up in the single catch at the end rather than leaving the constructor.
            try
            {
                List<SelectionListViewCell> selectionViewCells;
                // Each listed enum member maps to exactly one builder method. Any other value
                // throws ArgumentOutOfRangeException, which the catch below handles, so the page
                // then has no cells.
                switch (modul)
                {
                    case SelectionListModule.Priority:
                        selectionViewCells = GetPriorityViewCells();
                        break;
                    case SelectionListModule.BillingKind:
                        selectionViewCells = GetBillingKindViewCells();
                        break;
                    case SelectionListModule.ContractAssignment:
                        selectionViewCells = GetContractAssignmentViewCells();
                        break;
                    case SelectionListModule.ServiceType:
                        selectionViewCells = GetServiceTypeViewCells();
                        break;
                    case SelectionListModule.AbsenceStatus:
                        selectionViewCells = GetAbsenceSatusViewCells();
                        break;
                    case SelectionListModule.AbsenceTimeframeType:
                        selectionViewCells = GetAbsenceTimeframeTypeViewCells();
                        break;
                    case SelectionListModule.TimeCorrection:
                        selectionViewCells = GetTimeCorrectionViewCells();
                        break;
                    case SelectionListModule.AddressCommunicationType:
                        selectionViewCells = GetAddressCommunicationTypeViewCells();
                        break;
                    case SelectionListModule.AddressCommunicationKind:
                        selectionViewCells = GetAddressCommunicationKindViewCells();
                        break;
                    case SelectionListModule.ReminderType:
                        selectionViewCells = GetReminderTypeViewCells();
                        break;
                    case SelectionListModule.OrderStatus:
                        selectionViewCells = GetOrderStatusViewCells();
                        break;
                    case SelectionListModule.TimeTrackingStatus:
                        selectionViewCells = GetTimeTrackingStatusViewCells();
                        break;
                    case SelectionListModule.ItInventoryType:
                        selectionViewCells = GetItInventoryTypeViewCells();
                        break;
                    case SelectionListModule.ItInventoryDeviceKind:
                        selectionViewCells = GetItInventoryDeviceKindViewCells();
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(modul), modul, null);
                }

                // Each cell gets its own handler. Since C# 5 a foreach variable is fresh on each
                // pass, so the lambda captures the cell of its own iteration and not the last one.
                foreach (SelectionListViewCell viewCell in selectionViewCells)
                {
                    viewCell.Tapped += (sender, e) =>
                    {
                        // The stored code is reported, not the row position. For example, tapping
                        // "3 - Hoch" in the Priority list calls SetValue(Priority, "3", "3 -
                        // Hoch"). The value is handed over before the page is popped.
                        editSelectionListViewCell.SetValue(modul, viewCell.Value, viewCell.Name);
                        // The pop is started but not awaited, so the handler returns at once while
                        // navigation back to the previous page proceeds.
                        Navigation.PopAsync();
                    };
                    DefaultTableSection.Add(viewCell);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the try block is passed here together with the fixed text
                // "Systemfehler".
                ExceptionHelper.ThrowException(ex, "Systemfehler");
            }
        }

        /// <summary>
        /// Codes run from "1" to "4", and each label repeats its code as a prefix.
        /// </summary>
        private List<SelectionListViewCell> GetPriorityViewCells()
        {
            return new List<SelectionListViewCell>
            {
                new SelectionListViewCell("1", "1 - Niedrig"),
                new SelectionListViewCell("2", "2 - Normal"),
                new SelectionListViewCell("3", "3 - Hoch"),
                new SelectionListViewCell("4", "4 - Kritisch")
            };
        }

        /// <summary>
        /// The codes skip "3", so the third row reports "4". Callers receive the code, not its
        /// position in the list.
        /// </summary>
        private List<SelectionListViewCell> GetBillingKindViewCells()
        {
            return new List<SelectionListViewCell>
            {
                new SelectionListViewCell("1","Regulär"),
                new SelectionListViewCell("2", "Über Auftrag (pauschal)"),
                new SelectionListViewCell("4", "Ohne Abrechnung")
            };
        }

        private List<SelectionListViewCell> GetContractAssignmentViewCells()
        {
            return new List<SelectionListViewCell>
            {
                new SelectionListViewCell("1", "Manuell"),
                new SelectionListViewCell("2", "Von Kunde"),
                new SelectionListViewCell("3", "Von Hardware"),
                new SelectionListViewCell("4", "Von Software")
            };
        }

        /// <summary>
        /// The last row reports "6" although it is the fifth entry, because code "5" is not
        /// offered.
        /// </summary>
        private List<SelectionListViewCell> GetServiceTypeViewCells()
        {
            return new List<SelectionListViewCell>
            {
                new SelectionListViewCell("1", "In-house"),
                new SelectionListViewCell("2", "Vor Ort"),
                new SelectionListViewCell("3", "Fernzugriff"),
                new SelectionListViewCell("4", "Kommentar"),
                new SelectionListViewCell("6", "Interne Notiz")
            };
        }

        /// <summary>
        /// Only two codes are offered here, "1" and "2".
        /// </summary>
        private List<SelectionListViewCell> GetAbsenceSatusViewCells()
        {
            return new List<SelectionListViewCell>
            {
                new SelectionListViewCell("1", "Vorerfasst"),
                new SelectionListViewCell("2", "Beantragt")
            };
        }

        /// <summary>
        /// The three codes separate a full day from the morning half and the afternoon half.
        /// </summary>
        private List<SelectionListViewCell> GetAbsenceTimeframeTypeViewCells()
        {
            return new List<SelectionListViewCell>
            {
                new SelectionListViewCell("1", "Ganztägig"),
                new SelectionListViewCell("2", "Halbtägig (Vormittag)"),
                new SelectionListViewCell("3", "Halbtägig (Nachmittag)")
            };
        }

        /// <summary>
        /// Two codes are offered: "1" for the first label and "2" for the second.
        /// </summary>
        private List<SelectionListViewCell> GetTimeCorrectionViewCells()
        {
            return new List<SelectionListViewCell>
            {
                new SelectionListViewCell("1", "Zuschlag"),
                new SelectionListViewCell("2", "Abzug")

            };
        }

        /// <summary>
        /// Two codes are offered, private and business. The switch above reaches this method
        /// through AddressCommunicationKind.
        /// </summary>
        private List<SelectionListViewCell> GetAddressCommunicationKindViewCells()
        {
            return new List<SelectionListViewCell>
            {
                new SelectionListViewCell("1", "Privat"),
                new SelectionListViewCell("2", "Geschäftlich")
            };
        }

        /// <summary>
        /// The codes "1" to "7" are consecutive and follow the display order.
        /// </summary>
        private List<SelectionListViewCell> GetAddressCommunicationTypeViewCells()
        {
            return new List<SelectionListViewCell>
            {
                new SelectionListViewCell("1", "Telefon"),
                new SelectionListViewCell("2", "Mobil"),
                new SelectionListViewCell("3", "Fax"),
                new SelectionListViewCell("4", "E-Mail"),
                new SelectionListViewCell("5", "Webseite"),
                new SelectionListViewCell("6", "Social Media"),
                new SelectionListViewCell("7", "Messenger")
            };
        }

        /// <summary>
        /// Codes "1" to "19" are consecutive, and the last row jumps to "101". Tapping the
        /// twentieth row therefore reports "101", not "20".
        /// </summary>
        private List<SelectionListViewCell> GetReminderTypeViewCells()
        {
            return new List<SelectionListViewCell>()
            {
                new SelectionListViewCell("1", "Keine"),
                new SelectionListViewCell("2", "Pünktlich"),
                new SelectionListViewCell("3", "5 Minuten"),
                new SelectionListViewCell("4", "10 Minuten"),
                new SelectionListViewCell("5", "15 Minuten"),
                new SelectionListViewCell("6", "30 Minuten"),
                new SelectionListViewCell("7", "1 Stunde"),
                new SelectionListViewCell("8", "2 Stunden"),
                new SelectionListViewCell("9", "3 Stunden"),
                new SelectionListViewCell("10", "6 Stunden"),
                new SelectionListViewCell("11", "12 Stunden"),
                new SelectionListViewCell("12", "18 Stunden"),
                new SelectionListViewCell("13", "1 Tag"),
                new SelectionListViewCell("14", "2 Tage"),
                new SelectionListViewCell("15", "3 Tage"),
                new SelectionListViewCell("16", "4 Tage"),
                new SelectionListViewCell("17", "5 Tage"),
                new SelectionListViewCell("18", "1 Woche"),
                new SelectionListViewCell("19", "2 Wochen"),
                new SelectionListViewCell("101", "Individueller Zeitpunkt")
            };
        }

        /// <summary>
        /// Two codes are offered, "1" and "2".
        /// </summary>
        private List<SelectionListViewCell> GetOrderStatusViewCells()
        {
            return new List<SelectionListViewCell>()
            {
                new SelectionListViewCell("1", "in Erfassung"),
                new SelectionListViewCell("2", "freigegeben")
            };
        }

        /// <summary>
        /// The four codes follow the display order from "1" to "4".
        /// </summary>
        private List<SelectionListViewCell> GetTimeTrackingStatusViewCells()
        {
            return new List<SelectionListViewCell>
            {
                new SelectionListViewCell("1","Vorerfasst"),
                new SelectionListViewCell("2","Beantragt"),
                new SelectionListViewCell("3","Genehmigt"),
                new SelectionListViewCell("4","Abgelehnt")
            };
        }

        /// <summary>
        /// Two codes are offered, "1" and "2".
        /// </summary>
        private List<SelectionListViewCell> GetItInventoryTypeViewCells()
        {
            return new List<SelectionListViewCell>
            {
                new SelectionListViewCell("1","Hardware"),
                new SelectionListViewCell("2","Software")
            };
        }

        /// <summary>
        /// The third row reports "99" rather than "3".
        /// </summary>
        private List<SelectionListViewCell> GetItInventoryDeviceKindViewCells()
        {
            return new List<SelectionListViewCell>
            {
                new SelectionListViewCell("1","Server"),
                new SelectionListViewCell("2","Arbeitsplatzrechner"),
                new SelectionListViewCell("99","Sonstige")
            };
        }
    }

    /// <summary>
    /// A table cell that carries a code and a label. Both are readonly fields set once in the
    /// constructor, so the Tapped handler above always reads the values the cell was built with.
    /// </summary>
    public class SelectionListViewCell : ViewCell
    {
        public readonly string Value;
        public readonly string Name;
        public SelectionListViewCell(string value, string name)
        {
            Value = value;
            Name = name;
            // Only the label is displayed; the code stays hidden. The text is centered vertically
            // with 20 units of margin on the left and right.
            View = new BaseLabel { VerticalOptions = LayoutOptions.Center, Text = name, Margin = new Thickness( 20, 0, 20, 0) };
        }
    }
}
