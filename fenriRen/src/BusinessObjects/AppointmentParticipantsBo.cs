/*
 * Holds string constants that name the fields of an appointment participant. It also provides two
 * lookups keyed by the same participation-status codes: one returns a German label and one returns
 * a Xamarin.Forms Color. A status label and its color stay consistent only while both switches
 * keep the same codes. The Color type comes from the Xamarin.Forms using directive.
 */
using Xamarin.Forms;

namespace fenriRen.BusinessObjects
{
    public static class AppointmentParticipantsBo
    {
        public const string ObjectId = "b3a10b2f-b944-481c-8634-bfe220f38f8a";
        public const string Id = "caef1a6d-1e3d-45cb-9916-40d1a88ebfe6";
        public const string AddressId = "0d887c7d-45ca-4102-9c14-3ecb238f38c6";
        public const string AddressName = "0d887c7d-45ca-4102-9c14-3ecb238f38c6.5800e63b-1348-4a8f-856a-ed44bc6e1dba";
        public const string ContactId = "869c7e9d-56dd-440d-ab01-b23563334f2a";
        public const string ContactName = "869c7e9d-56dd-440d-ab01-b23563334f2a.390e7cd0-3976-4017-acc6-48998c249ca9";
        public const string UserId = "cf92c94d-0ee3-4e11-9f91-5a43ec6cb827";
        public const string UserName = "cf92c94d-0ee3-4e11-9f91-5a43ec6cb827.80d56354-9de7-4a73-b7a9-f2c1fa970952";
        public const string EMailAddress = "f1c7a664-421a-45bd-9a2e-20b9804efe19";
        public const string AppointmentId = "72e74a00-03a3-4ab7-90f1-a58ff3df8071";
        public const string ParticipationStatus = "dc684fac-bef2-4655-be93-16b854ba1e3a";

        /// <summary>
        /// Compares codes "1" to "4" by ordinal string equality. Any other value, including null,
        /// returns string.Empty. AppointmentsBo.GetParticipationStatus returns the same labels for
        /// the same codes.
        /// </summary>
        public static string GetParticipationStatus(string participationStatus)
        {
            switch (participationStatus)
            {
                case "1":
                    return "Antwort ausstehend";
                case "2":
                    return "Angenommen";
                case "3":
                    return "Abgelehnt";
                case "4":
                    return "Mit Vorbehalt";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Codes "2" to "4" get colors built with Color.FromRgb, whose three channel arguments are
        /// integers from 0 to 255. Code "1" and every unknown or null code share Color.White, so a
        /// color alone does not separate them.
        /// </summary>
        public static Color GetParticipationStatusColor(string participationStatus)
        {
            switch (participationStatus)
            {
                case "1":
                    return Color.White;
                case "2":
                    return Color.FromRgb(115, 185, 117);
                case "3":
                    return Color.FromRgb(215, 137, 137);
                case "4":
                    return Color.FromRgb(235, 243, 78);
                default:
                    return Color.White;
            }
        }
    }
}
