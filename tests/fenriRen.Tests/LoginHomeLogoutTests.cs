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
                + "type 6 eberger\ntype 7 passwort\ntap 10\nwait\ntap 5\nwait\nback\ntap 14\nwait\n");

            Assert.Contains("Meldung: Anmeldung fehlgeschlagen: Der Benutzername oder das Kennwort ist falsch.", output);
            Assert.Contains("Meldung: Hinweis: Das Modul Tickets ist nicht verfügbar.", Phone.After(output, "tap 11"));
            var modules = Phone.After(output, "tap 2");
            Assert.Contains("Kontaktnotizen", modules);
            Assert.DoesNotContain("] Tickets\n", modules);
            Assert.Contains("Auswahl: Abmelden?", Phone.After(output, "tap 17"));
            var start = Phone.After(output.Substring(0, output.IndexOf("> type 6 eberger")), "wait");
            Assert.Contains("==== Anmeldung ====", start);
            Assert.Contains("Eingabe Passwort: \n", start);
            // the second user logs in without an alert (her waste basket folder is read at login) and opens her messages
            Assert.DoesNotContain("Meldung", output.Substring(output.IndexOf("> type 6 eberger")));
            Assert.Contains("==== Ordner ====", Phone.After(output, "tap 5"));
            // only her own folders: her inbox and waste basket, none of Max Muster's
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(Phone.After(output.Substring(0, output.IndexOf("> back")), "wait"), @"\] Zeile: ").Count);
            // her calendar (the appointments of her employee) opens without an alert
            Assert.Contains("==== Terminplaner ====", Phone.After(output, "wait"));
        }
    }
}
