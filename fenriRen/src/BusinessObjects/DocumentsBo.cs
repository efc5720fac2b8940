/*
 * Holds the fixed string keys for a document record, one for the object and one per field. It also
 * has three static lookups that map stored codes to German labels. Reference-based keys are the
 * reference GUID, a dot and a second GUID. This class's Name value is itself reused as that
 * suffix, both here and in ContractBo.ContractDocumentName. No state is kept.
 */
using System.Data.SqlTypes;

namespace fenriRen.BusinessObjects
{
    public static class DocumentsBo
    {
        public const string ObjectId = "9556e6b5-4140-40fc-9d9e-e1cb5c475b7f";

        public const string AdoptFolderAccessPermission = "b740a294-2a97-4455-8dbb-44f21c5b8726";
        public const string AddressId = "08a6572e-c2cb-4b77-9ad0-18ae06df1365";
        public const string AddressName = "08a6572e-c2cb-4b77-9ad0-18ae06df1365.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        /// <summary>
        /// AddressName and AddressNumber reuse the suffixes of ContractBo.ContractAddressName and
        /// ContractBo.ContractAddressNumber under the AddressId prefix.
        /// </summary>
        public const string AddressNumber = "08a6572e-c2cb-4b77-9ad0-18ae06df1365.27136ac1-bed9-41ab-b483-50a2f232c5d5";
        public const string AutomaticVersionControl = "783396ce-7f98-418d-bea7-80dbbb36aae6";
        public const string BaseDocumentId = "f3cb5d63-a066-4160-9fe3-63609b8547ea";
        public const string CategoryId = "b09af7e2-ed57-4e81-af77-ea3f5bce552e";
        public const string CategoryName = "b09af7e2-ed57-4e81-af77-ea3f5bce552e.d0bac18f-43cc-4ae3-8729-2af5f689b9fb";
        public const string CreatedByUserId = "9172697d-7f58-4731-9bd0-d2b090068d72";
        public const string CreatedOn = "e03eb8e3-011c-4807-a959-712e4d5f15dc";
        public const string DocumentDate = "8ac2f1db-9d3a-491e-bfed-5b3fc2d918cb";
        public const string DocumentDirection = "561d9ad8-9263-4803-92db-3dd53ab29421";
        /// <summary>
        /// Three direction codes: "1" Eingehend, "2" Ausgehend, "3" Intern. Null or anything else
        /// returns string.Empty.
        /// </summary>
        public static string GetDocumentDirectionName(string documentDirection)
        {
            switch (documentDirection)
            {   
                case "1":
                    return "Eingehend";
                case "2":
                    return "Ausgehend";
                case "3":
                    return "Intern";
                default:
                    return string.Empty;
            }
        }
        public const string DocumentType = "47ad3fe1-e25b-42a7-88f4-7290cc25f21c";
        /// <summary>
        /// Maps "1" to "3" to the document type labels; for example "2" returns "Sicherung".
        /// Matching is exact only, so "2 " with a trailing space returns string.Empty.
        /// </summary>
        public static string GetDocumentTypeName(string documentType)
        {
            switch (documentType)
            {
                case "1":
                    return "Reguläres Dokument";
                case "2":
                    return "Sicherung";
                case "3":
                    return "Verknüpfung";
                default:
                    return string.Empty;
            }
        }
        public const string EmployeeInChargeId = "03d7490f-7e59-4315-b908-eed9d7370fec";
        public const string EmployeeInChargeName = "03d7490f-7e59-4315-b908-eed9d7370fec.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string ExtractedDocumentText = "2a047c9e-c230-4c0d-9ea4-f0227369f28b";
        public const string File = "efdc06d0-44ab-469f-b8e4-f6574b70b1cc";
        public const string FileExtension = "e1a08d64-2b7b-4144-bf14-1eab49e0ce3a";
        public const string FileName = "01d62e6c-55b3-4f69-898a-4e73cd4cb994";
        public const string FileSize = "661b7c2d-d7c6-4bee-b362-58d34db154ba";
        public const string FolderId = "b181816e-2cbe-4195-9b30-bea0d04d707a";
        public const string FolderName = "b181816e-2cbe-4195-9b30-bea0d04d707a.0e6a28f6-bf5c-476f-a99e-c4955c1a75ec";
        public const string Id = "0e20d2c3-2e6a-4844-b10c-cbbbd8f85c3d";
        public const string KeywordsIds = "37e81d38-7d2a-4f02-9ef6-a6334baf60f2";
        /// <summary>
        /// Same pattern with plural names: the value of KeywordsIds, a dot, then a suffix.
        /// </summary>
        public const string KeywordsNames = "37e81d38-7d2a-4f02-9ef6-a6334baf60f2.405d4078-e6a6-4122-bf57-a8a09d3fa4e4";
        public const string MajorVersion = "e13dc8c3-fd7c-40c9-b2a8-b9a30d851533";
        public const string MinorVersion = "b4f27e88-c97e-4fba-9354-3a4d2d26a57c";
        /// <summary>
        /// This value doubles as the suffix of PredecessorDocumentName below and of
        /// ContractBo.ContractDocumentName. Changing it means changing those literals as well.
        /// </summary>
        public const string Name = "2fcac857-6747-498c-8fdc-367b7f8f4839";
        public const string Number = "cb355399-c053-4d3e-83d0-fe81f4b3aa78";
        public const string OriginalFiled = "48093e2e-b2c8-4363-9ea8-5a0688fe395a";
        public const string OwnerRecordUid = "2dd626b0-a696-4d8e-b25b-66ada43eb933";
        public const string PredecessorDocumentId = "86988b3f-438d-47cf-9afd-11bb275bb1ab";
        /// <summary>
        /// The value of PredecessorDocumentId followed by this class's Name value.
        /// </summary>
        public const string PredecessorDocumentName = "86988b3f-438d-47cf-9afd-11bb275bb1ab.2fcac857-6747-498c-8fdc-367b7f8f4839";
        public const string ProjectId = "ef101b68-247b-4a22-a274-fa640291dcd4";
        public const string ProjectName = "ef101b68-247b-4a22-a274-fa640291dcd4.ae40d51c-30ad-4823-bb7e-0c523e115816";
        public const string Released = "dbaca9b2-08e9-4995-82f9-4604d0cab600";
        public const string StatusId = "4fe8a6bf-685a-4e6c-a140-d327a8d04a48";
        public const string StatusName = "4fe8a6bf-685a-4e6c-a140-d327a8d04a48.1f100302-e8f1-4788-861d-3230e3c49198";
        public const string StatusColor = "4fe8a6bf-685a-4e6c-a140-d327a8d04a48.d6ecbc0d-88cd-4eb0-a5f4-34c8f13b9d64";
        public const string TextExtractionStatus = "a9065306-d776-442e-8360-cd12c9fe09f4";
        /// <summary>
        /// Four status codes: "1" returns "Nicht durchgeführt" and "4" returns "Fehlgeschlagen".
        /// Unknown or null codes give string.Empty, which is not the same result as code "1".
        /// </summary>
        public static string GetTextExtractionStatusName(string textExtractionStatus)
        {
            switch (textExtractionStatus)
            {
                case "1":
                    return "Nicht durchgeführt";
                case "2":
                    return "Anstehend";
                case "3":
                    return "Abgeschlossen";
                case "4":
                    return "Fehlgeschlagen";
                default:
                    return string.Empty;
            }
        }
    }
}
