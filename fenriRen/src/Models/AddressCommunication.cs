/*
 * Holds one communication entry of an address or contact as plain settable strings plus a Standard
 * flag, on top of BaseItem. Data and DialableNumber are separate fields. Nothing here derives one
 * from the other or limits how many entries are marked Standard.
 */
using System;

namespace fenriRen.Models
{
    public class AddressCommunication : BaseItem
    {
        public string AddressId { get; set; }
        public string Type { get; set; }
        public string Data { get; set; }
        public string DialableNumber { get; set; }
        public string ContactId { get; set; }
        public string DisplayAddressContactName { get; set; }
        public string TypeIcon { get; set; }
        public bool Standard { get; set; }
        public string LocationId { get; set; }
        public string Comment { get; set; }
        public string Kind { get; set; }
        public string Origin { get; set; }
        public string Domain { get; set; }
        public string KindName { get; set; }
        public string TypeName { get; set; }
    }
}
