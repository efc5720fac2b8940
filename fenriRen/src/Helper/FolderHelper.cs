/*
 * Turns folder-type codes, given as strings, into FolderType values, icon file names and a tap
 * indicator. Only the codes "1" to "7", "9", "10" and "19" are recognised, and every other string
 * falls back to a default.
 */
using fenriRen.Enums;

namespace fenriRen.Helper
{
    public static class FolderHelper
    {
        /// <summary>
        /// The match is on the exact string with no trimming, so "8", " 1" and null all return
        /// FolderType.Default.
        /// </summary>
        public static FolderType GetFolderType(string folderType)
        {
            switch (folderType)
            {
                case "1":
                    return FolderType.UserInbox;
                case "2":
                    return FolderType.UserSpam;
                case "3":
                    return FolderType.UserTransmission;
                case "4":
                    return FolderType.UserOutbox;
                case "5":
                    return FolderType.UserDrafts;
                case "6":
                    return FolderType.UserWasteBasket;
                case "7":
                    return FolderType.UserFollowUp;
                case "9":
                    return FolderType.UserFiling;
                case "10":
                    return FolderType.UserRoot;
                case "19":
                    return FolderType.PublicFiling;
                default:
                    return FolderType.Default;
            }
        }

        public static string GetImageSource(string folderType, string isStandard)
        {
            bool standard;
            // bool.TryParse accepts only "true" or "false" in any case. Null or any other text
            // leaves standard false, which selects the generic icon.
            bool.TryParse(isStandard, out standard);

            if (standard)
            {
                // For example, ("1", "True") gives mail_inbox_color.png, while ("1", "yes") gives
                // folder_color.png.
                switch (folderType)
                {
                    case "1":
                        return "mail_inbox_color.png";
                    case "2":
                        return "mail_spam_color.png";
                    case "3":
                        return "mail_send.png";
                    case "4":
                        return "mail_outbox_color.png";
                    case "5":
                        return "mail_draft_color.png";
                    case "6":
                        return "trash.png";
                    case "7":
                        return "mail_update_color.png";
                    case "9":
                        return "mailbox_color.png";
                    case "10":
                        return "user.png";
                    case "19":
                        return "mail_cloud_color.png";
                    default:
                        return "folder_color.png";
                }
            }

            return "folder_color.png";
        }

        /// <summary>
        /// The root code "10" returns null so no chevron is shown, and every other code returns
        /// "&gt;".
        /// </summary>
        public static string CanTapped(string folderType) => folderType == "10" ? null : ">";
    }
}
