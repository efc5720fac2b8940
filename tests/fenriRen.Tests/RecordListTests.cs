/*
 * Each test logs in through a fresh Phone (its own temp folder, free port and new server data
 * file), runs a script of taps, types, picks, swipes and waits, then checks the screen printed
 * after a chosen command. Phone.After searches from the end, so a command used more than once,
 * such as "wait" or "tap 14", selects the screen after its last use. Tests that call Run twice
 * keep the same phone folder, so settings saved in the first run apply in the second.
 */
using System.Threading.Tasks;
using Xunit;

namespace fenriRen.Tests
{
    public class RecordListTests
    {
        [Fact]
        public async Task AddressListSortsAndSearchesOnTheServer()
        {
            await using var phone = new Phone();
            // The second "type 6" replaces the search text with three words, so the list is
            // searched once by one word and once by all three.
            var output = await phone.Run(Phone.Login + "tap 6\nwait\ntap 4\npick 15 Adressbezeichnung absteigend\ntype 6 Beispiel\ntype 6 Beispiel Schmidt Söhne\n");

            var sorted = Phone.After(output, "pick 15 Adressbezeichnung absteigend");
            Assert.Contains("Sortierung: Adressbezeichnung absteigend ↓", sorted);
            // Passing the screen as the message prints it when the order check fails; descending
            // means 20002 must come before 20001.
            Assert.True(sorted.IndexOf("20002 - Schmidt & Söhne KG") < sorted.IndexOf("20001 - Beispiel AG"), sorted);

            // After searches for the command followed by a newline, so "type 6 Beispiel" does not
            // match the longer "type 6 Beispiel Schmidt Söhne" line.
            var found = Phone.After(output, "type 6 Beispiel");
            Assert.Contains("20001 - Beispiel AG", found);
            Assert.DoesNotContain("Schmidt", found);
            var none = Phone.After(output, "type 6 Beispiel Schmidt Söhne"); // no address matches every word
            Assert.Contains("Suche Suche: Beispiel Schmidt Söhne", none);
            Assert.DoesNotContain("Schmidt & Söhne KG", none);
            Assert.DoesNotContain("Beispiel AG", none);
        }

        [Fact]
        public async Task AddressDetailsCallRouteAndContactPersons()
        {
            await using var phone = new Phone();
            var output = await phone.Run(Phone.Login + "tap 6\nwait\ntap 7\nwait\ntap 10\ntap 14\ntap 17\ntap 3\nwait\ntap 11\nwait\n");

            Assert.Contains("Gerät: Öffnen: tel:+4940123456", Phone.After(output, "tap 10"));
            Assert.Contains("Gerät: Öffnen: https://www.google.com/maps/dir/?api=1&query=&destination=Marktplatz+5%2CHamburg", Phone.After(output, "tap 17"));
            Assert.Contains("Abschnitt: Untergeordnete Daten aus Modul selbst", Phone.After(output, "tap 3"));
            var contacts = Phone.After(output, "tap 11");
            Assert.Contains("Jonas Becker", contacts);
            Assert.DoesNotContain("Peter Schmidt", contacts);
        }

        [Fact]
        public async Task CommunicationNumberSwipedOpenIsCopiedAndTheLocationButtonRoutesToTheAddress()
        {
            await using var phone = new Phone();
            var output = await phone.Run(Phone.Login + "tap 6\nwait\ntap 7\nwait\nswipe 10 right\ntap 11\ntap 15\ntap 18\nwait\n");

            // The swipe uncovers the "Kopieren" action as element 11, which the next "tap 11"
            // triggers.
            Assert.Contains("[11] Kopieren", Phone.After(output, "swipe 10 right"));
            Assert.Contains("Gerät: Zwischenablage: +4940123456", Phone.After(output, "tap 11"));
            Assert.Contains("Gerät: Öffnen: https://www.google.com/maps/dir/?api=1&query=&destination=Marktplatz+5%2CHamburg&travelmode=driving", Phone.After(output, "tap 18"));
        }

        [Fact]
        public async Task AppointmentListIsGroupedByDayAndAGroupedRowOpensItsRecord()
        {
            await using var phone = new Phone();
            // the seeded appointment: a tap on its locked Teilnahmestatus, Peter Schmidt added, saved, opened again
            var output = await phone.Run(Phone.Login + "tap 2\ntap 131\nwait\ntap 14\nwait\ntap 34\nwait\ntap 79\nwait\ntap 14\nwait\ntap 3\nwait\ntap 14\nwait\n");

            var list = Phone.After(output, "tap 131");
            Assert.Matches(@"\[7\] Zeile: \w\w\. \d+\. \w+\.? \d{4} \n    \[8\] Zeile\n", list); // a day's header, its appointment beneath
            Assert.Contains("      [17] Wartung Beispiel AG", list);
            var locked = Phone.After(output, "tap 34");
            Assert.StartsWith("==== Termin ====", locked);
            Assert.Contains("[35] Teilnahmestatus\n  [36] Angenommen\n", locked);
            Assert.Contains("[81] Teilnehmer\n  [82] Max Muster*\n", locked);
            Assert.DoesNotContain("==== Termin ====", Phone.After(output, "tap 3")); // saved: the list again
            var reopened = Phone.After(output, "tap 14");
            Assert.Contains("Eingabe : Wartung Beispiel AG", reopened);
            Assert.Contains("[82] Teilnehmer\n  [83] Max Muster*\n[84] (Fläche)\n  [85] Teilnehmer\n  [86] Peter Schmidt", reopened);
            Assert.DoesNotContain("Meldung", output);
        }

        [Fact]
        public async Task GridLayoutChosenInTheSettingsSortsByTheTappedColumn()
        {
            await using var phone = new Phone();
            // The first run only saves the grid setting; the second run starts a new phone process
            // in the same folder, so it reads the saved setting.
            await phone.Run(Phone.Login + "tap 2\ntap 13\nwait\ntoggle 12\ntap 1\nanswer OK\n");
            var output = await phone.Run(Phone.Login + "tap 6\nwait\ntap 7\ntap 7\n");

            // The last "wait" comes before both "tap 7", so this screen shows the grid in its
            // first, ascending order.
            var grid = Phone.After(output, "wait");
            Assert.Contains("[7] Firma/Nachname", grid);
            Assert.Contains("[10] (Fläche)\n  [11] 20001\n  [12] Beispiel AG", grid);
            // Both taps use the same command text, so this is the screen after the second tap on
            // the column header.
            Assert.Contains("[10] (Fläche)\n  [11] 20002\n  [12] Schmidt & Söhne KG", Phone.After(output, "tap 7")); // descending
        }

        [Fact]
        public async Task ReadStateFilterHidesTheMessageJustRead()
        {
            await using var phone = new Phone();
            var output = await phone.Run(Phone.Login + "tap 4\nwait\ntap 4\nwait\ntap 8\nwait\nback\nwait\ntap 23\ntap 26\nwait\n");

            // The last "wait" follows "tap 26", so this is the list once the read-state filter is
            // applied.
            var unread = Phone.After(output, "wait");
            Assert.Contains("activeReadState.png", unread);
            Assert.DoesNotContain("Sprachnachricht und Fotos", unread);
            Assert.Contains("Rückfrage Termin", unread);
        }

        [Fact]
        public async Task ArchiveFilterShowsOnlyTheArchivedAddress()
        {
            await using var phone = new Phone();
            var archived = Phone.After(await phone.Run(Phone.Login + "tap 6\nwait\ntap 15\ntap 16\npick 15 Nur archivierte\nwait\n"), "wait");

            Assert.Contains("20003 - Altbau Meyer OHG", archived);
            Assert.DoesNotContain("Beispiel AG", archived);
        }

        [Fact]
        public async Task OutgoingBillsShowTheirCountAndTheSumOfTheOpenAmounts()
        {
            await using var phone = new Phone();
            var bills = Phone.After(await phone.Run(Phone.Login + "tap 2\ntap 37\nwait\n"), "wait");

            // The count is element 3, directly after the title; 1.440,50 is the sum written in
            // German number format.
            Assert.Contains("[2] Ausgangsrechnungen\n[3] 2\n", bills);
            Assert.Contains("1.440,50", bills);
        }

        [Fact]
        public async Task ServicesAreFoundByTheirCustomersName()
        {
            await using var phone = new Phone();
            // Only one service matches the customer name, shown as the count "1" in element 8.
            var found = Phone.After(await phone.Run(Phone.Login + ServiceGoodsTests.TicketServices + "type 11 Beispiel\nwait\n"), "wait");

            Assert.Contains("[8] 1\n", found);
            Assert.Contains("Druckertreiber neu installiert", found);
        }

        [Fact]
        public async Task WithoutConnectionTheListsShowTheErrorInsteadOfHangingOrFailing()
        {
            await using var phone = new Phone();
            // The connection is switched back on before the script's final quit; the error is read
            // from the screen after the read-state tap.
            var output = await phone.Run(Phone.Login + "tap 4\nwait\ntap 4\nwait\nswipe 8 right\nnet off\ntap 9\nwait\nnet on\n");
            Assert.Contains("!! Meldung: Systemfehler: Die Verbindung zum talrara Server konnte nicht hergestellt werden.", Phone.After(output, "tap 9")); // the read state

            // This run is offline from just after login, and "answer Ok" closes the error message,
            // so the screen after it must be the list page with no loading popup left open.
            var list = Phone.After(await phone.Run(Phone.Login + "net off\ntap 6\nwait\nanswer Ok\n"), "answer Ok");
            Assert.Contains("[1] Geschäftspartner", list);
            Assert.DoesNotContain("lädt", list); // the loading popup is closed
        }
    }
}
