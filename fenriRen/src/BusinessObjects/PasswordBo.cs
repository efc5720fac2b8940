/*
 * Holds the string keys for the fields of a password record and turns a numeric password-type code
 * into a German display label. All members are compile-time constants or one pure static method,
 * so there is no shared state and no call order to respect.
 */
namespace fenriRen.BusinessObjects
{
    public static class PasswordBo
    {
        /// <summary>
        /// Each key is a fixed GUID string held in a const, so any assembly compiled against this
        /// public class embeds the value itself; changing a key means rebuilding those callers too.
        /// </summary>
        public const string ObjectId = "0a99b7e8-c29f-4d7a-b992-8f5f0c6131b0";
        public const string Id = "cc94cf65-8caf-43b5-9093-c10159c1600a";
        public const string Name = "88a834d5-632f-4645-ae48-0c10be9a0134";
        public const string Number = "876c13b3-70ff-49b2-aa1c-3a48b35a6eb7";
        public const string UserName = "6e90d46d-4202-49dd-b6c3-68c88fd46af9";
        public const string Password = "2e2ca1a2-f548-49af-9b15-d22c02eb352a";
        public const string AddressId = "7a58cb3d-6253-4882-a82f-021bab4c2fcd";
        /// <summary>
        /// AddressNumber and AddressName begin with the exact value of AddressId, then a dot and a
        /// second GUID. These keys are built as a linked record's key plus a sub-key, while
        /// AddressId itself stays a single GUID.
        /// </summary>
        public const string AddressNumber = "7a58cb3d-6253-4882-a82f-021bab4c2fcd.27136ac1-bed9-41ab-b483-50a2f232c5d5";
        public const string AddressName = "7a58cb3d-6253-4882-a82f-021bab4c2fcd.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string AddressContactId = "0eebcce4-6795-4467-8868-e04bf4d02d62";
        /// <summary>
        /// AddressContactName follows the same pattern: the AddressContactId value, a dot, then
        /// another segment.
        /// </summary>
        public const string AddressContactName = "0eebcce4-6795-4467-8868-e04bf4d02d62.390e7cd0-3976-4017-acc6-48998c249ca9";
        public const string PasswordType = "95743a0d-c024-47a8-8836-ff40ff183b80";
        public const string WebSite = "912778d7-40fd-4254-945f-146deedacf46";
        public const string AccessInfo = "9f51c017-6088-46af-b3f3-fe20b2b016c5";
        public const string Pop3Server = "cdc0c785-a6ee-452e-b8b7-c7fdb4ce9226";
        public const string SmtpServer = "a4cfe40b-9079-459f-9e6a-bfff7c22e316";
        public const string ImapServer = "2d66f3b0-09ee-493d-a16f-a099c9db677e";
        public const string CardCode = "0dedc2df-7bf5-4a1b-8508-dd2014a6cab7";
        public const string CardExpiration = "84c4898f-6728-4c09-816c-6dfe4531626f";
        public const string CardHolder = "8e493c9f-9ba8-4067-a713-4b9654994af8";
        public const string CardNumber = "ac52e5ec-a6f0-4de5-90c4-029b70746d7a";
        public const string CategoryId = "314fe864-180d-452c-bae4-098e65f46e74";
        /// <summary>
        /// CategoryName and CategoryColor both extend the CategoryId value and differ only in the
        /// segment after the dot.
        /// </summary>
        public const string CategoryName = "314fe864-180d-452c-bae4-098e65f46e74.6cb69312-f571-4c15-822b-21416def6d89";
        public const string CategoryColor = "314fe864-180d-452c-bae4-098e65f46e74.eb4d70c8-b5b3-4538-b3f0-8524948cc241";
        public const string CreatedOn = "816733a0-4333-45e1-839e-d109bf115023";
        public const string ITInventoryId = "8af64e23-d8d1-4469-88b9-19355c57b89e";
        public const string ITInventoryName = "8af64e23-d8d1-4469-88b9-19355c57b89e.1bfe8c10-80fb-4c2a-9d66-580c6138f288";
        public const string DeviceID = "df9343f0-127b-4810-831d-8f4130e0018e";
        /// <summary>
        /// Matches the code by exact, case-sensitive string equality against "1" to "5". Any other
        /// input, including null, "01" or " 1", falls through to string.Empty rather than throwing.
        /// For example, "2" gives "Kreditkarte" and "6" gives "".
        /// </summary>
        public static string GetPasswordTypeName(string passwordType)
        {
            switch (passwordType)
            {
                case "1":
                    return "Allgemein";
                case "2":
                    return "Kreditkarte";
                case "3":
                    return "Internetseite";
                case "4":
                    return "E-Mail-Konto";
                case "5":
                    return "Fernzugriff";
            }
            return string.Empty;
        }
    }
}
