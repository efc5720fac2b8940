/*
 * Runs only the login script and checks the start page's fields, the location choice, and that the
 * home page opens with favourites and no message.
 */
using System.Threading.Tasks;
using Xunit;

namespace fenriRen.Tests
{
    public class StartAndLoginTests
    {
        [Fact]
        public async Task StartPageShowsItsFieldsAndLoginOpensTheHome()
        {
            await using var phone = new Phone();
            var output = await phone.Run(Phone.Login);

            Assert.True(output.Contains("\n> "), output);
            // The start page is everything printed before the first command prompt.
            var start = output.Substring(0, output.IndexOf("\n> "));
            Assert.Contains("Eingabe Serveradresse", start);
            Assert.Contains("Eingabe Passwort", start);
            Assert.Contains("Knopf: Anmelden", start);
            Assert.Contains("Auswahl Standort: Berlin (Berlin | Hamburg)", Phone.After(output, "pick 5 Berlin"));

            var home = Phone.After(output, "wait");
            Assert.Contains("Seite: Favoriten (offen)", home);
            Assert.Contains("Tickets", home);
            Assert.DoesNotContain("Meldung", home);
        }
    }
}
