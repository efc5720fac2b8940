/*
 * Drives the app through a scripted session to show that the password module refuses both an empty
 * and a wrong password and opens its list only with the login password.
 */
using System.Threading.Tasks;
using Xunit;

namespace fenriRen.Tests
{
    public class PasswordTests
    {
        [Fact]
        public async Task PasswordModuleOpensOnlyWithTheLoginPassword()
        {
            await using var phone = new Phone();
            var output = await phone.Run(Phone.Login + "tap 2\nwait\ntype 4 Passw\ntap 11\nwait\n"
                + "tap 3\nanswer Ok\ntype 2 falsch\ntap 3\nanswer Ok\ntype 2 geheim\ntap 3\nwait\n");

            // Cutting the output at the next typed password keeps each refused try's screen apart
            // from the later ones.
            var empty = Phone.After(output.Substring(0, output.IndexOf("> type 2 falsch")), "tap 3");
            var wrong = Phone.After(output.Substring(0, output.IndexOf("> type 2 geheim")), "tap 3");
            foreach (var refused in new[] { empty, wrong })
            {
                Assert.Contains("Knopf: Anmelden", refused);
                Assert.Contains("!! Meldung: Hinweis: Passwort ist ungültig. [Ok]", refused);
            }

            var list = Phone.After(output, "wait");
            Assert.Contains("Passwörter", list);
            Assert.Contains("PW-1 - Router Beispiel AG", list);
            Assert.Contains("PW-2 - WLAN Schmidt", list);
            // No message box may follow the correct password.
            Assert.DoesNotContain("Meldung", list);
        }
    }
}
