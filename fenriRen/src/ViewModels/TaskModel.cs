/*
 * Builds a Tasks item from one loaded record by reading the listed field ids, with the dotted ones
 * taken from linked records. The start field is read both as a DateTime and as text;
 * ConnectionHelper.GetDate_ddMMyyyy formats the text before CombineStartAndEmployee joins it with
 * the employee-in-charge name. The priority code becomes an icon file name. The LayoutSetting
 * given to the constructor decides whether the text row starts visible.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Helper;
using fenriRen.Models;
using Xamarin.Forms;

namespace fenriRen.ViewModels
{
    public class TaskModel: BaseModel<Tasks>
    {
        /// <summary>
        /// Read during each conversion, so items take the text-row setting current at that moment.
        /// </summary>
        private readonly Views.MenuViews.LayoutSetting layoutSetting;

        public TaskModel(Views.MenuViews.LayoutSetting layoutSetting)
        {
            this.layoutSetting = layoutSetting;
        }

        protected override string ObjectId => "09d57755-b6b5-4d39-9532-b9e75072a39a";

        protected override string[] LoadingFieldIds => new string[] {
            "77920dcf-bccf-48cd-8f7f-e4bc02111e2f",
            "6ffac770-8d1d-4b0e-93ad-92614a532bc2",
            "8a180517-4891-4025-95e3-9a54b8c4518e",
            "8926449c-e09f-41c0-a305-d28beff8a685",
            "2e87807d-f15d-43a9-a4c3-74b1953f95c1",
            "6efa95fa-c337-4bb9-a497-c73a4750d47b.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
            "8aef988e-50fb-41ce-a3e9-ea061cfa93e2",
            "83065bc2-ba55-4239-8d4e-2499cf1ff155.3295ef06-3cdb-4667-a287-a5b13d04fb87",
            "f24270b9-701e-444e-aad5-eba172ce366e.5800e63b-1348-4a8f-856a-ed44bc6e1dba",
            "243c6709-3571-45d2-a088-111acf762715",
            "6e82e938-2441-45a4-8644-309d7f249665",
            "be292086-e7f0-4374-b718-0e436624984c"
        };

        protected override Tasks ConvertRecordToItem(List<XElement> record)
        {
            // A null record gives a null item.
            if (record is null) return null;

            // The employee-in-charge name is read twice, for EmployeeInChargeName and for
            // StartAndEmployee, so both show the same value.
            return new Tasks
            {
                Id = GetRecordValue(record, "77920dcf-bccf-48cd-8f7f-e4bc02111e2f"),
                Name = GetRecordValue(record, "8a180517-4891-4025-95e3-9a54b8c4518e"),
                Number = GetRecordValue(record, "6ffac770-8d1d-4b0e-93ad-92614a532bc2"),
                AddressName = GetRecordValue(record, "6efa95fa-c337-4bb9-a497-c73a4750d47b.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                Finished = GetRecordValue<bool>(record, "8aef988e-50fb-41ce-a3e9-ea061cfa93e2"),
                Start = GetRecordValue<DateTime>(record, "8926449c-e09f-41c0-a305-d28beff8a685"),
                Maturity = GetRecordValue<DateTime>(record, "2e87807d-f15d-43a9-a4c3-74b1953f95c1"),
                ProcessingStackName = GetRecordValue(record, "83065bc2-ba55-4239-8d4e-2499cf1ff155.3295ef06-3cdb-4667-a287-a5b13d04fb87"),
                EmployeeInChargeName = GetRecordValue(record, "f24270b9-701e-444e-aad5-eba172ce366e.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                PriorityIcon = GetPriorityIcon(GetRecordValue(record, "243c6709-3571-45d2-a088-111acf762715")),
                Description = GetRecordValue(record, "6e82e938-2441-45a4-8644-309d7f249665"),
                CreatedOn = GetRecordValue(record, "be292086-e7f0-4374-b718-0e436624984c"),
                TextIsVisible = layoutSetting.DefaultShowTextRow,
                StartAndEmployee = CombineStartAndEmployee(ConnectionHelper.GetDate_ddMMyyyy(GetRecordValue(record, "8926449c-e09f-41c0-a305-d28beff8a685")), GetRecordValue(record, "f24270b9-701e-444e-aad5-eba172ce366e.5800e63b-1348-4a8f-856a-ed44bc6e1dba")),
            };
        }

        /// <summary>
        /// Joins the parts with " | " only when both are present. A null or empty part is left out
        /// together with the separator. For example, start "S" and employee "E" give "S | E", only
        /// "S" gives "S", and neither gives "".
        /// </summary>
        private string CombineStartAndEmployee(string start, string employee)
        {
            string value = "";

            if (!string.IsNullOrEmpty(start) && !string.IsNullOrEmpty(employee))
            {
                value = start + " | " + employee;
            }
            else if (!string.IsNullOrEmpty(start) && string.IsNullOrEmpty(employee))
            {
                value = start;
            }
            else if (string.IsNullOrEmpty(start) && !string.IsNullOrEmpty(employee))
            {
                value = employee;
            }

            return value;
        }

        /// <summary>
        /// Gibt das Icon für die Priorität eines Vorgangs zurück.
        /// </summary>
        private string GetPriorityIcon(string priority)
        {
            string icon = "";

            // Normal priority "2", like any unlisted or null code, leaves the icon empty, so only
            // low, high and critical show an icon.
            switch (priority)
            {
                case "1":   // Priorität niedrig
                    icon = "prioritylow.png";
                    break;
                case "2":   // Priorität normal
                    icon = "";
                    break;
                case "3":   // Priorität hoch
                    icon = "priorityhigh.png";
                    break;
                case "4":   // Priorität kritisch
                    icon = "prioritycritical.png";
                    break;
            }
            return icon;
        }
    }
}
