/*
 * Holds the fixed string keys for a customer IT inventory record, one per field plus one for the
 * object itself. It also has two static lookups that turn stored codes into German display labels.
 * Keys for values reached through a reference are the reference key's GUID, a dot and a second
 * GUID. Several of those suffixes are the same ones used in ContractBo and DocumentsBo. Nothing is
 * stored, and the lookups depend only on their argument.
 */
using System;
using System.Data.SqlTypes;

namespace fenriRen.BusinessObjects
{
    /// <summary>
    /// Static and stateless like the other business object classes. All keys are const, so callers
    /// compiled against them keep the old values until they are rebuilt.
    /// </summary>
    public static class CustomerItInventoryBo
    {
        public const string ObjectId = "9c3b3518-baab-4e25-969e-9fc80314e2b8";

        public const string ArticleId = "65521695-dbc3-4e8d-bc85-43f49e073313";
        public const string ArticleName = "65521695-dbc3-4e8d-bc85-43f49e073313.de3879c7-9049-4d23-8871-64b716563a26";
        public const string CategoryId = "fd30826c-56aa-4754-a0de-7cea38016770";
        public const string CategoryColor = "fd30826c-56aa-4754-a0de-7cea38016770.867745cc-3716-4c95-b9c9-86580a70fb32";
        /// <summary>
        /// CategoryColor and CategoryName share the CategoryId prefix and are told apart only by
        /// the part after the dot.
        /// </summary>
        public const string CategoryName = "fd30826c-56aa-4754-a0de-7cea38016770.ec1c2828-30b7-4f5d-b7f6-eca3e8a93caa";
        public const string CreatedOn = "06fadc88-f1dd-4f29-8c78-79a72da87cb8";
        public const string CustomerContactId = "1278ea75-6f44-4590-bf25-7a412460381e";
        public const string CustomerContactName = "1278ea75-6f44-4590-bf25-7a412460381e.390e7cd0-3976-4017-acc6-48998c249ca9";
        public const string CustomerId = "bb9d290b-ae04-4c29-b6fc-963ddb9c7a0a";
        public const string CustomerNumber = "bb9d290b-ae04-4c29-b6fc-963ddb9c7a0a.27136ac1-bed9-41ab-b483-50a2f232c5d5";
        /// <summary>
        /// CustomerNumber and CustomerName use CustomerId as prefix and the same suffixes as
        /// ContractBo.ContractAddressNumber and ContractBo.ContractAddressName.
        /// </summary>
        public const string CustomerName = "bb9d290b-ae04-4c29-b6fc-963ddb9c7a0a.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string Description = "82516803-7066-4e6f-9648-038cf23a106d";

        public const string DeviceKind = "c5e6b3a0-a1df-466a-a93c-19a41cddbb18";
        /// <summary>
        /// Codes are not contiguous: "1" Server, "2" Arbeitsplatzrechner and "99" Sonstige. Codes
        /// "3" through "98" and any other input return an empty string, so an unmapped code and the
        /// catch-all label "Sonstige" are different results.
        /// </summary>
        public static string GetDeviceKindName(string deviceKind)
        {
            switch (deviceKind)
            {
                case "1":
                    return "Server";
                case "2":
                    return "Arbeitsplatzrechner";
                case "99":
                    return "Sonstige";
                default:
                    // "" is the same value as the string.Empty returned by the other lookups, so
                    // callers can test every lookup's result the same way, for example with
                    // string.IsNullOrEmpty.
                    return "";
            }
        }
        public const string Edition = "efdf2d6c-a695-4126-874d-3b2f5a71a522";
        public const string ForeignSerialNumber = "74ad547a-7208-4d64-9b59-7598a50a94c4";
        public const string GuaranteeEnd = "9d424efb-1bbc-4cd8-8879-a14b8d463ac5";
        public const string Id = "56b4462e-3eb0-4c16-b202-78c33e653842";
        public const string InstallationDate = "5855f82d-183f-428c-947f-054aea387f7e";
        public const string InternalMemory = "171044d5-ebf4-49a1-90e2-1afc9cb1a1d9";
        public const string InventoryLocationId = "02f51737-0473-401d-88da-aec4a875ad33";
        public const string InventoryLocationName = "02f51737-0473-401d-88da-aec4a875ad33.28b9d6d3-d4c4-4928-b1f3-52894989386b";
        public const string ItMonitoringDescription = "a28a8c15-e420-4ee0-a167-73cc9e842dff";
        public const string ItMonitoringId = "15450014-2a6f-4ee0-a7b5-7ac7dba76f3a";
        public const string LanIpAddress = "e44a551b-88e2-4c37-8ea8-b08adc0334c0";
        public const string LastModifiedByUserId = "443588c4-0f2c-4469-b89a-7397c003904b";
        public const string LastModifiedByUserName = "443588c4-0f2c-4469-b89a-7397c003904b.80d56354-9de7-4a73-b7a9-f2c1fa970952";
        public const string LastModifiedOn = "ff3dcf1e-777d-4c0f-9eab-6af597ab18ae";
        public const string LicenceCount = "19a6b656-968e-4e27-986a-449d5f272506";
        public const string LicenceCode = "c359e94b-d1b5-438a-982e-9aede8ae1753";
        public const string LicenceExpiration = "235896c4-de78-4f52-a302-f344f84b0197";
        public const string LicenceType = "3f572497-340e-475e-8754-ef80185a25b7";
        public const string MacAddress1 = "e678ce44-d169-42bd-9ec9-f96c950f64be";
        public const string MacAddress2 = "a3771822-644d-40f9-9f87-0c8012c8b5d9";
        public const string MacAddress3 = "7cb17142-704e-44ce-ae9f-683d27d0e5d1";
        public const string Manufacturer = "698980cd-7fc7-42e5-a062-38ad4d374935";
        /// <summary>
        /// The prefix is the value of Manufacturer itself, not of an ...Id key. Manufacturer
        /// therefore acts as the reference key for ManufacturerName.
        /// </summary>
        public const string ManufacturerName = "698980cd-7fc7-42e5-a062-38ad4d374935.5dfd593d-9cb3-4984-9c5f-2917ce06f580";
        public const string ManufacturerServiceLevelId = "aac7b9d1-21e0-42c2-995c-3f5f7294acba";
        public const string ManufacturerServiceLevelName = "aac7b9d1-21e0-42c2-995c-3f5f7294acba.f27cf9f5-3f8c-4208-b2ac-6c79e47602ef";
        public const string Model = "9207d2f7-533c-4df4-af59-3e1d388cc18b";
        public const string Name = "1bfe8c10-80fb-4c2a-9d66-580c6138f288";
        public const string Number = "a3eaf370-b872-4752-89a3-77011b9d6494";
        public const string OperatingSystem = "7c314c97-d6f7-479b-a60a-c45e5e98ea28";
        public const string OperatingSystemInstallationDate = "6e34e0fc-ce20-4835-bfbc-fa0ac8dac9c1";
        public const string OperatingSystemProductKey = "b6d0bd41-84ca-4149-814f-78112e816765";
        public const string OperatingSystemSerialNumber = "f0f4d0d5-30e7-4b8e-bf35-a58df74485ca";
        public const string OperatingSystemServicePack = "8f5a39a1-5d81-4e52-bccf-359f066f80db";
        public const string OperatingSystemVersion = "db5f7bcf-936d-4d5b-b3b9-5fe5cc204e24";
        public const string OwnSerialNumberId = "392bd218-1744-4932-a87f-f2610dccf46b";
        public const string OwnSerialNumberName = "392bd218-1744-4932-a87f-f2610dccf46b.72afeb65-24ae-410a-a673-701c964a33b7";
        public const string ParentHardwareId = "34414350-6c70-480f-887a-4f824d3b3a9e";
        /// <summary>
        /// Its suffix is this class's own Name value, so the parent hardware's name is reached with
        /// the same Name key used for this record.
        /// </summary>
        public const string ParentHardwareName = "34414350-6c70-480f-887a-4f824d3b3a9e.1bfe8c10-80fb-4c2a-9d66-580c6138f288";
        public const string Picture = "072c9cd7-85a7-4b33-a870-eaf398407a58";
        public const string PicturePreview = "e11d1d18-4d9b-4c2e-8161-90e92a11fe19";
        public const string Processor = "e659947c-0b1c-47c5-84fc-a4bde64fd3c1";
        public const string SerialNumber = "77531940-0380-469d-aa30-c0c1d12871ef";
        public const string SerialNumberAssignment = "6123b711-5ec1-4a74-8e70-d140e02f4a2d";

        /// <summary>
        /// Three assignment codes; for example "2" returns "Eigene Seriennummer". Null or unknown
        /// codes give an empty string.
        /// </summary>
        public static string GetSerialNumberAssignmentName(string serialNumberAssignment)
        {
            switch (serialNumberAssignment)
            {   
                case "1":
                    return "Keiner";
                case "2":
                    return "Eigene Seriennummer";
                case "3":
                    return "Fremde Seriennummer";
                default:
                    return "";
            }
        }
        public const string ServiceContractId = "7d67b307-43f6-4acd-aec5-4d33962857c8";
        /// <summary>
        /// The suffix equals ContractBo.Name, so the linked service contract's name is read with
        /// the contract class's own Name key.
        /// </summary>
        public const string ServiceContractName = "7d67b307-43f6-4acd-aec5-4d33962857c8.f6e2db01-44ff-44c9-acf1-e5dbf0a30a39";
        public const string StatusId = "f755fccd-57b8-4a9b-aefd-4b514d10f197";
        public const string StatusColor = "f755fccd-57b8-4a9b-aefd-4b514d10f197.46687221-ded3-4380-9a68-846836501b13";
        /// <summary>
        /// StatusColor and StatusName share StatusId as prefix. Their suffixes are not those used
        /// in ContractBo or DocumentsBo.
        /// </summary>
        public const string StatusName = "f755fccd-57b8-4a9b-aefd-4b514d10f197.02eb711f-f0c3-40f0-8398-aa4be1638da1";
        public const string Type = "b6bee642-0ec6-4aae-ba25-d94495cca2cd";
        public const string UpdateExpiration = "d2f6e86b-be31-49eb-ba6e-969a88bc8588";
        public const string Version = "f0ddb482-8cf8-49fa-95ad-47d9c5193065";
        public const string WanIpAddress = "5514553a-a024-46fb-80af-c54085801eb6";

        /// <summary>
        /// Stands apart from the alphabetical block above and has no composite companion key.
        /// </summary>
        public const string TeamViewerAccessId = "a964def5-1f82-45d4-b581-891849a7cb6f";
    }
}
