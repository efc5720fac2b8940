/*
 * Holds one address record as settable properties on BaseItem, with no behavior. Values are stored
 * as given and never derived from each other, so combined fields such as PostalCodeCity or
 * FullName must be set together with their parts.
 */
using System;

namespace fenriRen.Models
{
    public class Address : BaseItem
    {
        public string Number{ get; set; }
        public string AddressDisplayName{ get; set; }
        public string Category{ get; set; }
        public string Journey{ get; set; }
        public string TicketStandardEmployeeInChargeId{ get; set; }
        public string TicketStandardProcessingStackId{ get; set; }
        public string TicketStandardServiceContractId{ get; set; }
        public string StandardContactId{ get; set; }
        /// <summary>
        /// These four flags are independent bools; nothing here stops several from being true at
        /// once, or all of them from being false.
        /// </summary>
        public bool IsCustomer{ get; set; }
        public bool IsSupplier{ get; set; }
        public bool IsProspect{ get; set; }
        public bool IsRepresentative{ get; set; }
        public string AddressForm{ get; set; }
        public string Industry{ get; set; }
        public string Salutation{ get; set; }
        public string Street { get;set;}
        public string PostalCode{ get; set; }
        public string City{ get; set; }
        public string Country{ get; set; }
        public string GLNCode{ get; set; }
        public float Distance{ get; set; }
        public TimeSpan JourneyTime{ get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unset date reads as DateTime.MinValue, as do the two
        /// dates further down.
        /// </summary>
        public DateTime FoundingDate{ get; set; }
        public string VAT{ get; set; }
        public string VATNumber{ get; set; }
        public string CRNumber{ get; set; }
        public string DistrictCount{ get; set; }
        public string ResponsibleEmployeeId{ get; set; }
        public string ResponsibleEmployeeName{ get; set; }
        public DateTime ResponsibleEmployeeAssignmentDate{ get; set; }
        public DateTime BusinessRelationshipSince{ get; set; }
        public string TaxCategory{ get; set; }
        public string CompanyLastName{ get; set; }
        public string NameAdditionFirstName{ get; set; }
        public string FullName{ get; set; }
        /// <summary>
        /// Kept as a string rather than a DateTime, so no date parsing happens in this class.
        /// </summary>
        public string CreatedOn{ get; set; }
        public string Notes{ get; set; }
        public string SaleTransactionHint{ get; set; }
        public string CommissionSchemaName{ get; set; }
        public string CommissionBaseName{ get; set; }
        public string CommissionMaturityName{ get; set; }
        public string AddressFormName{ get; set; }
        public string StandardContactName{ get; set; }
        /// <summary>
        /// Typed object, unlike the other name fields, so readers must cast it or call ToString.
        /// </summary>
        public object TaxCategoryName{ get; set; }
        /// <summary>
        /// A Xamarin.Forms color, which ties this model to that UI library.
        /// </summary>
        public Xamarin.Forms.Color BackgroundColor { get; set; }
        public string PostalCodeCity { get; set; }
    }
}
