/*
 * Holds one location of an address as settable properties on BaseItem. Distance is a float and
 * JourneyTime a TimeSpan, matching the same pair on Address, and nothing here copies values
 * between the two types.
 */
using System;

namespace fenriRen.Models
{
    public class AddressLocation : BaseItem
    {
        public float Distance { get; set; }
        public TimeSpan JourneyTime { get; set; }
        public string AddressAddition { get; set; }
        public string Street { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
        public string CountryName { get; set; }
        public string SalutationId { get; set; }
        public string SalutationName { get; set; }
        public string CompanyLastName { get; set; }
        public string NameAdditionFirstName { get; set; }
    }
}
