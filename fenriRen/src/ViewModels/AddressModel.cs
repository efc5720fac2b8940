/*
 * Turns address records into Address items. Beside the raw fields, it builds several display
 * texts: number and name, postal code and city, a one-line address, a distance and travel time
 * text, and a full name chosen by the address form field. Each field id read in
 * ConvertRecordToItem is also listed in LoadingFieldIds. The private helpers work only on the
 * string values they are given.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using fenriRen.Models;
using fenriRen.Helper;

namespace fenriRen.ViewModels
{
    public class AddressModel : BaseModel<Address>
    {
        protected override string ObjectId
        {
            get { return "5aefb3b2-90bb-4d6e-af84-f02cab0f20f9"; }
        }

        protected override string[] LoadingFieldIds
        {
            get
            {
                return new string[]
                {
                    "6cd38ff7-386a-4b31-a0f6-02268296a775", //Id
                    "27136ac1-bed9-41ab-b483-50a2f232c5d5", //Number
                    "5800e63b-1348-4a8f-856a-ed44bc6e1dba", //Name
                    "9ed2fb05-52f8-4690-89f4-c25cb1bb74da", //Street
                    "76d89fa0-aff6-42d7-b3d6-94cb98d68437", //PostalCode
                    "976c6d19-7159-4e6b-955a-56b681e2d970", //CompanyName
                    "20a57510-05f9-41ee-acbe-ee13a9410721", //NameAddition's FirstName
                    "a67887b9-a576-4e2c-a73e-c8fbc5a2b523", //City
                    "ae0b8b2d-06c1-40e2-9c82-8a053d47dd65", //upstreamroute
                    "519d82f2-13c9-48e5-9e99-afd289d3ce3a", //trip time
                    "a597dd4f-8dbb-4449-833b-9c3791078e50", //created on
                    "799dcf53-1123-4c14-ac65-dccc09208487", //address form
                };
            }
        }

        /// <summary>
        /// Several ids are read more than once because both a raw property and a composed text need
        /// them. Example: number "7" and name "Main" give Name "7 - Main". A postal code "12345"
        /// and city "Town" give PostalCodeCity "12345 Town".
        /// </summary>
        protected override Address ConvertRecordToItem(List<XElement> record)
        {
            if (record == null)
                return null;

            Address item = new Address
            {
                Id = GetRecordValue(record, "6cd38ff7-386a-4b31-a0f6-02268296a775"),
                Number = GetRecordValue(record, "27136ac1-bed9-41ab-b483-50a2f232c5d5"),
                CompanyLastName = GetRecordValue(record, "976c6d19-7159-4e6b-955a-56b681e2d970"),
                NameAdditionFirstName = GetRecordValue(record, "20a57510-05f9-41ee-acbe-ee13a9410721"),
                PostalCodeCity = GetRecordValue(record, "76d89fa0-aff6-42d7-b3d6-94cb98d68437") + " " + GetRecordValue(record, "a67887b9-a576-4e2c-a73e-c8fbc5a2b523"),
                Name = GetRecordValue(record, "27136ac1-bed9-41ab-b483-50a2f232c5d5") + " - " + GetRecordValue(record, "5800e63b-1348-4a8f-856a-ed44bc6e1dba"),
                AddressDisplayName = GetAddressDisplayName(GetRecordValue(record, "9ed2fb05-52f8-4690-89f4-c25cb1bb74da"), GetRecordValue(record, "76d89fa0-aff6-42d7-b3d6-94cb98d68437"), GetRecordValue(record, "a67887b9-a576-4e2c-a73e-c8fbc5a2b523")),
                Journey = GetJourney(GetRecordValue(record, "ae0b8b2d-06c1-40e2-9c82-8a053d47dd65"), GetRecordValue(record, "519d82f2-13c9-48e5-9e99-afd289d3ce3a")),
                FullName = GetFullName(GetRecordValue(record, "976c6d19-7159-4e6b-955a-56b681e2d970"), GetRecordValue(record, "20a57510-05f9-41ee-acbe-ee13a9410721"), GetRecordValue(record, "799dcf53-1123-4c14-ac65-dccc09208487")),
                CreatedOn = GetRecordValue(record, "a597dd4f-8dbb-4449-833b-9c3791078e50"),
                Street = GetRecordValue(record, "9ed2fb05-52f8-4690-89f4-c25cb1bb74da"),
                City = GetRecordValue(record, "a67887b9-a576-4e2c-a73e-c8fbc5a2b523"),
                PostalCode = GetRecordValue(record, "76d89fa0-aff6-42d7-b3d6-94cb98d68437")
            };

            return item;
        }

        /// <summary>
        /// Picks the order of the two name parts from the address form value, compared as an exact
        /// string.
        /// </summary>
        private string GetFullName(string companyLastName, string nameAdditionFirstName, string addressForm)
        {
            // Form "1" always joins last then first with one space, even when the first name is
            // empty; "Last" and "" give "Last ".
            if (addressForm == "1")
                return (companyLastName + " " + nameAdditionFirstName);
            else if (addressForm == "2")
            {
                // Form "2" puts the first name first, so "Last" and "First" give "First Last". An
                // empty or null first name gives the last name alone. Any other form value,
                // including null, gives an empty string.
                if (string.IsNullOrEmpty(nameAdditionFirstName))
                    return companyLastName;
                else
                    return (nameAdditionFirstName + " " + companyLastName);
            }
            else
                return "";
        }

        /// <summary>
        /// Each part keeps its own trailing separator, and the three parts are then joined with
        /// single spaces. For example, "Main St 1", "12345" and "Town" give "Main St 1,  12345
        /// Town", with two spaces at each join. Parts are compared with "" and not checked for
        /// null, so a null street gives ", ".
        /// </summary>
        private string GetAddressDisplayName(string street, string plz, string city)
        {
            string[] structure = { "", "", "" };
            
            if (street != "")
                structure[0] = street + ", ";
            if (plz != "")
                structure[1] = plz + " ";
            if (city != "")
                structure[2] = city;
            // When all three parts are empty, the text becomes "-" followed by the two joining
            // spaces.
            if (street == "" && plz == "" && city == "")
                structure[0] = "-";

            return structure[0] + " " + structure[1] + " " + structure[2];
        }

        /// <summary>
        /// Builds a distance text and a time text and returns them joined. Example: distance "12.5"
        /// and time "1.02:30:00" give "12,5 km 26:30".
        /// </summary>
        private string GetJourney(string distance, string journeyTime)
        {
            string journey = "";
            string timeOfJourney = "";
            try
            {
                // The decimal point is swapped for a comma to match the German number style used
                // elsewhere.
                if (distance != "")
                    journey = distance.Replace('.', ',') + " km ";

                if (journeyTime != "")
                {
                    System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("de-DE");

                    // A dot in the time value is treated as separating a day count from a clock
                    // time.
                    if (journeyTime.Contains("."))
                    {
                        string[] days = journeyTime.Split('.');
                        // Each day adds 24 hours to the parsed hour. For "1.02:30:00" that is 24 +
                        // 2 = 26, giving "26:30" with no " h" suffix.
                        int hours = (Convert.ToInt32(days[0]) * 24);
                        DateTime time = DateTime.Parse(days[1], culture, System.Globalization.DateTimeStyles.AdjustToUniversal);
                        timeOfJourney = (Convert.ToInt32((time.Hour)) + hours).ToString() + ":" + string.Format("{0:00}", time.Minute);
                    }
                    else
                    {
                        // Without a day count, the value is parsed as a time and shown as
                        // two-digit hours and minutes. For example, "02:30:00" gives "02:30 h".
                        DateTime time = DateTime.Parse(journeyTime, culture, System.Globalization.DateTimeStyles.AdjustToUniversal);

                        timeOfJourney = string.Format("{0:00}:{1:00} h", time.Hour, time.Minute);
                    }

                   

                }

                // Only when both inputs are empty does the text become a single "-".
                if (distance == "" && journeyTime == "")
                    journey = "-";
            }
            catch (Exception ex)
            {
                // Any parse or conversion failure returns this fixed marker text followed directly
                // by the exception message, in place of the journey text.
                journey = "AddressModel_GetJourney";
                timeOfJourney = ex.Message;
            }

            return journey + timeOfJourney;
        }
    }
}
