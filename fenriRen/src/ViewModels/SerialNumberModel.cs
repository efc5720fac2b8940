/*
 * Loads serial numbers into SerialNumber items along with their article's id, name and number. It
 * turns the stored status code into a readable label through GetStatus.
 */
using System.Collections.Generic;
using fenriRen.Models;
using System.Xml.Linq;

namespace fenriRen.ViewModels
{
    class SerialNumberModel : BaseModel<SerialNumber>
    {
        protected override string ObjectId => "74e0fcf1-4b59-4844-836e-0d9ab7a84778";
        protected override string[] LoadingFieldIds => new string[]
        {
            "07efa010-bf20-4da1-9be7-9b0e17359a8b",  // ID
            "48f43738-29d2-48a7-a921-23fcc0a2b098",  // Article
            "48f43738-29d2-48a7-a921-23fcc0a2b098.de3879c7-9049-4d23-8871-64b716563a26", // Article.Name
            "48f43738-29d2-48a7-a921-23fcc0a2b098.6050efec-cd58-476f-be07-74ec991ac489", // Article.Number
            "72afeb65-24ae-410a-a673-701c964a33b7",  // Serial number
            "b8fef044-20e0-4d07-b1fb-fe4be97b693c"  // Status
        };
        protected override SerialNumber ConvertRecordToItem(List<XElement> record)
        {
            if (record == null) return null;
            else return new SerialNumber()
            {
                Id = GetRecordValue(record, LoadingFieldIds[0]), 
                ArticleId = GetRecordValue(record, LoadingFieldIds[1]),
                ArticleName = GetRecordValue(record, LoadingFieldIds[2]),
                ArticleNumber =GetRecordValue(record, LoadingFieldIds[3]),
                SerialNumberValue = GetRecordValue(record, LoadingFieldIds[4]),
                StatusName = GetStatus(GetRecordValue(record, LoadingFieldIds[5]))
            };
        }

        /// <summary>
        /// Maps the codes "1" to "6" to fixed German labels; for example, "6" returns "Reserviert".
        /// Any other value, null included, falls to the default and returns an empty string, so an
        /// unknown code shows no status.
        /// </summary>
        private string GetStatus(string status)
        {
            switch (status)
            {
                case "1":
                    return "Ungenutzt";
                case "2":
                    return "Verfügbar";
                case "3":
                    return "Nicht verfügbar (ausgeliefert)";
                case "4":
                    return "Verfügbar (Kunden-Rücknahme)";
                case "5":
                    return "Nicht verfügbar (Lieferanten-Rückgabe)";
                case "6":
                    return "Reserviert";
                default:
                    return "";
            }
        }
    }
}
