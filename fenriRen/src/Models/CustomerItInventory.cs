/*
 * Flat model of one customer IT inventory item. It covers device kind, manufacturer, network and
 * MAC addresses, operating-system data and software licensing, with linked records held as id and
 * name pairs.
 */
using System;
using fenriRen.WebService;
using SQLite;
using Xamarin.Forms;

namespace fenriRen.Models
{
    public class CustomerItInventory : BaseItem
    {
        public string Number { get; set; }
        public string CustomerName { get; set; }
        public string TypeName { get; set; }
        public string Description { get; set; }
        public bool TextIsVisible { get; set; }
        public string Icon { get; set; }
        /// <summary>
        /// Some dates are strings, such as CreatedOn, GuaranteeEnd and
        /// OperatingSystemInstallationDate, while InstallationDate, LicenceExpiration and
        /// UpdateExpiration are DateTime. The two groups must be handled differently when sorting
        /// or comparing.
        /// </summary>
        public string CreatedOn { get; set; }
        public string NumberName { get; set; }
        public string Type { get; set; }
        public string CategoryName { get; set; }
        public string StatusName { get; set; }
        public string CustomerContactName { get; set; }
        public string InventoryLocationName { get; set; }
        public string ServiceContractName { get; set; }
        public string ParentHardwareName { get; set; }
        public string ArticleName { get; set; }
        public string SerialNumberAssignment { get; set; }
        /// <summary>
        /// ItMonitoringId and ItMonitoringDescription are separate strings, set independently.
        /// </summary>
        public string ItMonitoringId { get; set; }
        public string DeviceKind { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string Processor { get; set; }
        public string InternalMemory { get; set; }
        /// <summary>
        /// Network values are plain strings with no format check. Up to three MAC addresses fit, in
        /// MacAddress1 to MacAddress3.
        /// </summary>
        public string LanIpAddress { get; set; }
        public string WanIpAddress { get; set; }
        public string MacAddress1 { get; set; }
        public string MacAddress2 { get; set; }
        public string MacAddress3 { get; set; }
        public string GuaranteeEnd { get; set; }
        public string ManufacturerServiceLevelName { get; set; }
        public string OperatingSystem { get; set; }
        public string OperatingSystemVersion { get; set; }
        public string OperatingSystemServicePack { get; set; }
        public string OperatingSystemSerialNumber { get; set; }
        public string OperatingSystemProductKey { get; set; }
        public string OperatingSystemInstallationDate { get; set; }
        public string Version { get; set; }
        public string Edition { get; set; }
        public string LicenceType { get; set; }
        /// <summary>
        /// LicenceCount is an int defaulting to 0, so an unset count and a count of zero look the
        /// same.
        /// </summary>
        public int LicenceCount { get; set; }
        public DateTime InstallationDate { get; set; }
        public DateTime LicenceExpiration { get; set; }
        public DateTime UpdateExpiration { get; set; }
        /// <summary>
        /// The Name members from here pair with ids declared below, such as CategoryId, StatusId
        /// and CustomerId. Nothing links a pair, so updating an id alone leaves a stale name.
        /// </summary>
        public string SerialNumberAssignmentName { get; set; }
        public string DeviceKindName { get; set; }
        public string ManufacturerName { get; set; }
        public string OwnSerialNumberName { get; set; }
        public string ForeignSerialNumber { get; set; }
        public string CategoryId { get; set; }
        public string StatusId { get; set; }
        public string CustomerId { get; set; }
        public string CustomerContactId { get; set; }
        public string InventoryLocationId { get; set; }
        public string ServiceContractId { get; set; }
        public string ParentHardwareId { get; set; }
        public string ArticleId { get; set; }
        public string ItMonitoringDescription { get; set; }
        public string ManufacturerServiceLevelId { get; set; }
        public string TeamViewerAccessId { get; set; }
        public string OwnSerialNumberId { get; set; }
        public string LicenceCode { get; set; }
    }
}
