using System.Threading.Tasks;
using Xunit;

namespace fenriRen.Tests
{
    public class LoginHomeLogoutTests
    {
        [Fact]
        public async Task WrongPasswordIsRefusedLicensedTileIsRefusedAndLogoutShowsTheStartPage()
        {
            await using var phone = new Phone();
            var output = await phone.Run(Phone.Login.Replace("type 7 geheim\ntap 10\n", "type 7 falsch\ntap 10\nanswer Ok\ntype 7 geheim\ntap 10\n")
                + "tap 11\nanswer Ok\ntap 2\ntap 17\nanswer Ja\nwait\n"
                + "type 6 eberger\ntype 7 passwort\ntap 10\nwait\ntap 5\nwait\nback\ntap 14\nwait\n"
                + "tap 2\nwait\ntap 3\nwait\ntype 4 Kundentermin Schmidt\ntap 38\npick 39 18.12.2026\npick 39 10:00\ntap 31\nwait\ntap 2\nwait\n"
                + "tap 78\nwait\ntap 14\nwait\ntap 1\nwait\ntap 10\nwait\n");
            var first = output.Substring(0, output.IndexOf("> type 6 eberger"));
            var second = output.Substring(first.Length);

            Assert.Contains("Meldung: Anmeldung fehlgeschlagen: Der Benutzername oder das Kennwort ist falsch.", output);
            Assert.Contains("Meldung: Hinweis: Das Modul Tickets ist nicht verfügbar.", Phone.After(first, "tap 11"));
            var modules = Phone.After(first, "tap 2");
            Assert.Contains("Kontaktnotizen", modules);
            Assert.DoesNotContain("] Tickets\n", modules);
            Assert.Contains("Auswahl: Abmelden?", Phone.After(first, "tap 17"));
            var start = Phone.After(first, "wait");
            Assert.Contains("==== Anmeldung ====", start);
            Assert.Contains("Eingabe Passwort: \n", start);
            // the second user logs in without an alert (her waste basket folder is read at login) and opens her messages
            Assert.DoesNotContain("Meldung", second);
            Assert.Contains("==== Ordner ====", Phone.After(output, "tap 5"));
            // only her own folders: her inbox and waste basket, none of Max Muster's
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(Phone.After(output.Substring(0, output.IndexOf("> back")), "wait"), @"\] Zeile: ").Count);
            // her calendar (the appointments of her employee) opens without an alert
            Assert.Contains("==== Terminplaner ====", Phone.After(second.Substring(0, second.IndexOf("> tap 2\n")), "wait"));
            // her own appointment has her standard contact as its owner participant, also when reopened
            var own = second.Substring(second.IndexOf("> type 4 Kundentermin Schmidt"));
            Assert.Contains("  [80] Teilnehmer\n  [81] Erika Berger*\n", Phone.After(own, "tap 2"));
            Assert.Contains("  [83] Teilnehmer\n  [84] Erika Berger*\n[85] (Fläche)\n  [86] Teilnehmer\n  [87] Peter Schmidt\n", Phone.After(own, "tap 10"));
        }
    }
}
