/*
 * Ensures that the settings record with Number 1 exists and holds usable values, and supplies the
 * default tile layout. On first run it sets the "limit" preference and writes a full default
 * record. On later runs it repairs enum fields whose stored number matches no member and fills in
 * an empty absence year. Each repair is saved at once through SqlHelper. Every exception is
 * swallowed, so a failure leaves the settings as far as they got and the caller is not told.
 */
using fenriRen.Enums;
using fenriRen.Models;
using fenriRen.Schnittstellen;
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Helper
{
    public static class UpdateHelper
    {
        public static void CreateCheckOrUpdateSettings()
        {
            // The empty catch below means a database or preference error never reaches the caller.
            try
            {
                // Creating a new SqlHelper also creates any missing tables before the lookup.
                var sqlHelper = new SqlHelper();
                var settings = sqlHelper.GetSetting(1);
                if (settings == null)
                {
                    // The "limit" preference is set only when no settings record exists, so a
                    // later run never resets a value changed since then.
                    Preferences.Set("limit", 50);
                    // ContactNotesContentPage and AbsenceYear are not set here; a later call
                    // reaches the else branch and repairs them if they are undefined or empty.
                    settings = new Setting() {
                        Number = 1,
                        Pages = Pages.TileMenu,
                        MessageContentPage = MessageContentPage.Inbox,
                        AddressContentPageType = AddressContentPageType.Customer,
                        TicketContentPage = TicketContentPage.StartTodayTickets,
                        ServiceContentPage = ServiceContentPage.TodayServices,
                        TasksContentPage = TasksContentPage.OpenTasks,
                        AbsenceContentPage = AbsenceContentPage.ProposedAbsences,
                        DeviceDesignType = DeviceDesignType.DefaultFromDevice};
                    sqlHelper.SaveSetting(settings);
                }
                else
                {
                    // Only MessageContentPage is checked, but an undefined value there also resets
                    // the address, ticket, service and tasks pages; those four are never checked
                    // on their own.
                    if (!Enum.IsDefined(typeof(MessageContentPage), settings.MessageContentPage))
                    {
                        settings.MessageContentPage = MessageContentPage.Inbox;
                        settings.AddressContentPageType = AddressContentPageType.Customer;
                        settings.TicketContentPage = TicketContentPage.StartTodayTickets;
                        settings.ServiceContentPage = ServiceContentPage.TodayServices;
                        settings.TasksContentPage = TasksContentPage.OpenTasks;
                        sqlHelper.SaveSetting(settings);
                    }
                    // Each check saves separately, so several repairs in one run update the same
                    // row several times. A record loaded from the table has a nonzero Id, so
                    // SaveSetting updates it and does not insert a new one.
                    if (!Enum.IsDefined(typeof(ContactNotesContentPageType), settings.ContactNotesContentPage))
                    {
                        settings.ContactNotesContentPage = ContactNotesContentPageType.MyContactNotes;
                        sqlHelper.SaveSetting(settings);
                    }
                    if(!Enum.IsDefined(typeof(AbsenceContentPage), settings.AbsenceContentPage))
                    {
                        settings.AbsenceContentPage = AbsenceContentPage.ProposedAbsences;
                        sqlHelper.SaveSetting(settings);
                    }
                    // Fires only when the field is null or empty; the current year is then stored
                    // as its decimal text.
                    if (string.IsNullOrEmpty(settings.AbsenceYear))
                    {
                        settings.AbsenceYear = DateTime.Now.Year.ToString();
                        sqlHelper.SaveSetting(settings);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public static List<TileItemInfo> GetDefaultTileItemInfos()
        {
            // Builds a new list on every call. Each entry takes two identifier strings, two
            // numbers, a tile type and a view kind, and Big tiles always pair with OnlyBig and
            // Wide tiles with OnlyWide. The two Wide entries with the numbers 0, 1 and the two
            // with 2, 1 differ only in MinorRowPosition, 0 and 1.
            return new List<TileItemInfo>()
            {
                new TileItemInfo("e79c8ad2-25fd-43b6-bc34-b9180fe394ad", "4e925859-c2ae-4a8f-b615-413a8adc6ed0", 0, 0, TileItemType.Big, TileViewKind.OnlyBig),
                new TileItemInfo("5aefb3b2-90bb-4d6e-af84-f02cab0f20f9", "584e66c5-ede9-41f0-89a5-89ef4bfcf190", 0, 1, TileItemType.Wide, TileViewKind.OnlyWide) {MinorRowPosition = 0 },
                new TileItemInfo("302ea54b-9286-4972-bc89-9821fdd70a1f", "fc12ce59-4c55-46ef-ab00-7695aa3c5022", 0, 1, TileItemType.Wide, TileViewKind.OnlyWide) {MinorRowPosition = 1 },
                new TileItemInfo("e6f0428d-dcf4-4c96-b346-463909158711", "6cb19abb-a100-4b97-8632-410cf090bc31", 1, 0, TileItemType.Big, TileViewKind.OnlyBig),
                new TileItemInfo("45135b63-ba41-4db0-bfe8-c8bfc7bd35e3", "207e9b6e-42e6-41be-994b-d5acc39d2e6f", 1, 1, TileItemType.Big, TileViewKind.OnlyBig),
                new TileItemInfo("e9884ea3-b87e-408c-bcbe-9bbdaffe20ae", "4dfa8066-56bf-4dac-8bad-d74d1dc55ce2", 2, 0, TileItemType.Big, TileViewKind.OnlyBig),
                new TileItemInfo("09d57755-b6b5-4d39-9532-b9e75072a39a", "1b3aa74a-c434-4738-a7e8-6e11504d403b", 2, 1, TileItemType.Wide, TileViewKind.OnlyWide) {MinorRowPosition = 0 },
                new TileItemInfo("f09634a5-b8da-43e9-9461-268144a1c45c", "9891eae9-1fde-48a1-a2b8-87469ff742b4", 2, 1, TileItemType.Wide, TileViewKind.OnlyWide) {MinorRowPosition = 1 },
            };
        }
    }
}
