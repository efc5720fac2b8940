/*
 * Turns one loaded record, a list of XML elements, into a Service item for display, reading each
 * value by field id through the inherited GetRecordValue. The start field feeds several
 * properties: GetDate and GetTime turn it into German-style date and time text, while Begin holds
 * it as a DateTime. GetServiceType and GetServiceTypeName map the same type code to an icon file
 * name and to a label. The LayoutSetting passed to the constructor only sets whether each new item
 * starts with its text rows visible.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;
using fenriRen.Helper;
using fenriRen.Models;

namespace fenriRen.ViewModels
{
    public class ServiceModel : BaseModel<Service>
    {
        /// <summary>
        /// Read during each conversion, so every item takes the text-row visibility the layout
        /// settings hold at that moment.
        /// </summary>
        private readonly Views.MenuViews.LayoutSetting layoutSetting;

        public ServiceModel(Views.MenuViews.LayoutSetting layoutSetting)
        {
            this.layoutSetting = layoutSetting;
        }

        protected override string ObjectId => "45135b63-ba41-4db0-bfe8-c8bfc7bd35e3";

        /// <summary>
        /// Field ids that ConvertRecordToItem reads. As the German notes such as Firma.Name show, a
        /// dotted id is a link field id followed by a field id of the linked record.
        /// </summary>
        protected override string[] LoadingFieldIds => new string[] {
            "3d665fdb-63af-40d5-bff0-334c67aa0cf3", // BO-Schlüssel
            
            "8b072f7d-447f-464e-bcd0-228783ef847e", // Nummer
            "d51e25e2-a332-4893-8b4e-fc792e625695", // Beschreibung
            "83e8c9fb-74aa-45af-8659-5cb63937fe37", // Beginn
            "55e2cefb-bec4-4e3a-93c7-64431b0f7d9e", // Ende
            "7f640aa1-b3db-42a1-88e2-965ae239b38f.3bd6580e-3526-44de-9836-c15c7963a6e6", // Vorgang.Nummer
            "7f640aa1-b3db-42a1-88e2-965ae239b38f.f4e5be88-c195-48b2-beb0-89baaec77a2d", // Vorgang.Betreff
            "1d6970a5-263d-454e-8eff-ff7c4d98e8fc", // Art DL-Position
            "bd580eb9-e5ae-493f-aaa0-5bb1f0118d96", // Abrechenbare Zeit
            "e2c6a93a-21bf-4378-a7cb-cb54d28cb674.5800e63b-1348-4a8f-856a-ed44bc6e1dba", // Firma.Name
            "e2c6a93a-21bf-4378-a7cb-cb54d28cb674.27136ac1-bed9-41ab-b483-50a2f232c5d5", // Firma.Nummer
            "afe2941b-163f-4fc4-8b39-d8bf0fad6a23.390e7cd0-3976-4017-acc6-48998c249ca9", // Ansprechpartner.Name
            "bf2dc26d-b911-4a99-af8f-52d0191cb457", // Kommentarart
            "2093767d-df36-4b62-99aa-aa18a8b97538.5800e63b-1348-4a8f-856a-ed44bc6e1dba", // Mitarbeiter.Name
            "638d1e62-6e9e-48ea-9c73-bee653bc129e", // AngelegtAm
            "227955a8-6577-44a4-a0dc-0a2b00e55a60", // Erfasste Zeit
            "d26b6e03-d6b3-4786-a9af-156efc58f97a", // Interne Notiz
            };

        protected override Service ConvertRecordToItem(List<XElement> record)
        {
            // A null record yields a null item instead of an exception.
            if (record is null) return null;

            // Several ids are read more than once: the start field feeds Date, Time, Specific and
            // Begin, and the company name feeds both Time and CustomerName. Concatenating a null
            // string adds nothing in C#, so a missing part leaves only the separator, such as " -
            // " with one side empty in Ticket or Customer.
            return new Service
            {
                Id = GetRecordValue(record, "3d665fdb-63af-40d5-bff0-334c67aa0cf3"),
                ServiceType = GetServiceType(GetRecordValue(record, "1d6970a5-263d-454e-8eff-ff7c4d98e8fc"), GetRecordValue(record, "bf2dc26d-b911-4a99-af8f-52d0191cb457")),
                Description = GetRecordValue(record, "d51e25e2-a332-4893-8b4e-fc792e625695"),
                Date = GetDate(GetRecordValue(record, "83e8c9fb-74aa-45af-8659-5cb63937fe37")),
                Time = GetTime(GetRecordValue(record, "83e8c9fb-74aa-45af-8659-5cb63937fe37")) + " | " + GetName(GetRecordValue(record, "e2c6a93a-21bf-4378-a7cb-cb54d28cb674.5800e63b-1348-4a8f-856a-ed44bc6e1dba"), GetRecordValue(record, "afe2941b-163f-4fc4-8b39-d8bf0fad6a23.390e7cd0-3976-4017-acc6-48998c249ca9")),
                Specific = GetTime(GetRecordValue(record, "83e8c9fb-74aa-45af-8659-5cb63937fe37")) + " | " + GetRecordValue(record, "afe2941b-163f-4fc4-8b39-d8bf0fad6a23.390e7cd0-3976-4017-acc6-48998c249ca9"),
                StoppedTimeDisplayValue = ConnectionHelper.GetTime(GetRecordValue(record, "bd580eb9-e5ae-493f-aaa0-5bb1f0118d96")) + " h",
                EmployeeName = GetRecordValue(record, "2093767d-df36-4b62-99aa-aa18a8b97538.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                CreatedOn = GetRecordValue(record, "638d1e62-6e9e-48ea-9c73-bee653bc129e"),
                CapturedTimeDisplayValue = ConnectionHelper.GetTime(GetRecordValue(record, "227955a8-6577-44a4-a0dc-0a2b00e55a60")) + " h",
                InternalNotes = GetRecordValue(record, "d26b6e03-d6b3-4786-a9af-156efc58f97a"),

                InternalNotesIsVisible = layoutSetting.DefaultShowTextRow2,
                TextIsVisible = layoutSetting.DefaultShowTextRow,

                Number = GetRecordValue(record, "8b072f7d-447f-464e-bcd0-228783ef847e"),
                Begin = GetRecordValue<DateTime>(record, "83e8c9fb-74aa-45af-8659-5cb63937fe37"),
                End = GetRecordValue<DateTime>(record, "55e2cefb-bec4-4e3a-93c7-64431b0f7d9e"),
                Ticket = GetRecordValue(record, "7f640aa1-b3db-42a1-88e2-965ae239b38f.f4e5be88-c195-48b2-beb0-89baaec77a2d") + " - " + GetRecordValue(record, "7f640aa1-b3db-42a1-88e2-965ae239b38f.3bd6580e-3526-44de-9836-c15c7963a6e6"),
                CustomerName = GetRecordValue(record, "e2c6a93a-21bf-4378-a7cb-cb54d28cb674.5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                CustomerContactName = GetRecordValue(record, "afe2941b-163f-4fc4-8b39-d8bf0fad6a23.390e7cd0-3976-4017-acc6-48998c249ca9"),
                ServiceTypeName = GetServiceTypeName(GetRecordValue(record, "1d6970a5-263d-454e-8eff-ff7c4d98e8fc")),
                Customer = GetRecordValue(record, "e2c6a93a-21bf-4378-a7cb-cb54d28cb674.27136ac1-bed9-41ab-b483-50a2f232c5d5") + " - " + GetRecordValue(record, "e2c6a93a-21bf-4378-a7cb-cb54d28cb674.5800e63b-1348-4a8f-856a-ed44bc6e1dba")
            };
        }

        /// <summary>
        /// Supplies the name part of the Time property, from the company name and the contact name.
        /// </summary>
        private string GetName(string customerName, string contactName)
        {
            if (customerName == contactName)
            {
                return customerName;
            }
            return contactName;
        }

        /// <summary>
        /// Formats a start value as time text for Time and Specific. For example, hour 9 and minute
        /// 5 give "09:05 Uhr".
        /// </summary>
        private string GetTime(string value)
        {
            string myHour = "";

            // An empty value returns "" so a missing start shows nothing. A value that fails to
            // parse returns the exception message as the displayed text instead.
            if (value != "")
            {
                try
                {
                    CultureInfo culture = CultureInfo.InvariantCulture;
                    // The invariant culture keeps the expected text layout independent of device
                    // language. AdjustToUniversal shifts a value that carries an offset to UTC
                    // first, so 11:05 at +02:00 becomes "09:05 Uhr".
                    DateTime dateTime = DateTime.Parse(value, culture, DateTimeStyles.AdjustToUniversal);

                    // The 00 format pads each part to two digits, so hour 7 and minute 3 give
                    // "07:03 Uhr".
                    myHour = string.Format("{0:00}:{1:00} Uhr", dateTime.Hour, dateTime.Minute);
                }
                catch (Exception ex)
                {
                    myHour = ex.Message;
                }
            }

            return myHour;
        }

        /// <summary>
        /// Uses the same parsing and failure rules as GetTime but yields day.month.year. For
        /// example, day 4 and month 3 give "04.03." followed by the four-digit year. Because the
        /// value is shifted to UTC, an offset can move the day as well as the hour.
        /// </summary>
        private string GetDate(string value)
        {
            string myDate = "";

            if (value != "")
            {
                try
                {
                    CultureInfo culture = CultureInfo.InvariantCulture;
                    DateTime dateTime = DateTime.Parse(value, culture, DateTimeStyles.AdjustToUniversal);

                    myDate = string.Format("{0:00}.{1:00}.{2:0000}", dateTime.Day, dateTime.Month, dateTime.Year);
                }
                catch (Exception ex)
                {
                    myDate = ex.Message;
                }
            }

            return myDate;
        }

        /// <summary>
        /// Gibt das Icon für einen DL-Vorgang zurück in Abhängikeit der Art des Einsatzes (DL) 
        /// und der Kommentarart (Kommentar)
        /// </summary>
        /// <param name="type">Wert aus Datenfeld {1d6970a5-263d-454e-8eff-ff7c4d98e8fc} Art DL-Position</param>
        /// <param name="subType">Wert aus Datenfeld {bf2dc26d-b911-4a99-af8f-52d0191cb457} Kommentarart</param>
        /// <returns>Iconbezeichnung als String</returns>
        private string GetServiceType(string type, string subType)
        {
            switch (type)
            {
                case "1":   // Inhouse
                    return "inhouse.png";
                case "2":   // Vor Ort
                    return "onsite.png";
                case "3":   // Fernzugriff
                    return "remoteaccess.png";
                case "4":   // Kommentar
                    // An empty or unlisted comment kind falls through to the generic comment.png.
                    if (subType != "")
                    {
                        switch (subType)
                        {
                            case "1": // Telefonat eingehend
                                return "callincoming.png";
                            case "2": // Telefonat ausgehend
                                return "calloutgoing.png";
                            case "3": // Email eingehend
                                return "mail_incoming.png";
                            case "4": // Email ausgehend
                                return "mail_outgoing.png";
                            case "5": // Sonstiger Kontakt eingehend
                                return "otherincoming.png";
                            case "6": // Sonstiger Kontakt ausgehend
                                return "otheroutgoing.png";
                        }
                    }
                    return "comment.png";

                case "6":   // Interne Notiz
                    return "internalnote.png";
                case "5":   // Ohne Kundenbezug
                    return "withoutcustomer.png";
                // Code "100" and any code not listed return an empty string, so no icon name is
                // set.
                case "100":
                    return "";
            }
            return "";
        }

        /// <summary>
        /// Gives the label for the same type codes that GetServiceType maps to icons, so the two
        /// switches must stay in step when a code is added. Code "100" and unknown codes give an
        /// empty label.
        /// </summary>
        private string GetServiceTypeName(string type)
        {
            switch (type)
            {
                case "1":   // Inhouse
                    return "In-house";
                case "2":   // Vor Ort
                    return "Vor Ort";
                case "3":   // Fernzugriff
                    return "Fernzugriff";
                case "4":   // Kommentar
                    return "Kommentar";
                case "6":   // Interne Notiz
                    return "Interne Notiz";
                case "5":   // Ohne Kundenbezug
                    return "Ohne Kundenbezug";
                case "100":
                    return "";
            }
            return "";
        }
    }
}
