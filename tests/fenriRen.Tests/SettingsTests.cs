using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace fenriRen.Tests
{
    public class SettingsTests
    {
        [Fact]
        public async Task SavedLimitStartPageAndDesignAreFollowedAtTheNextLogin()
        {
            await using var phone = new Phone();
            var output = await phone.Run(Phone.Login + "tap 2\ntap 13\nwait\ntype 14 1\ntap 15\npick 29 Dunkel\ntap 4\npick 29 Geschäftspartner\ntap 1\nanswer OK\nback\ntap 3\n");
            Assert.Contains("Meldung: Hinweis: Zur korrekten Verwendung der gewählten Einstellungen", Phone.After(output, "tap 1"));


            // leaving the Alle Module tab stores its collapsed groups, not the setting it read before the settings page
            output = await phone.Run(Phone.Login + "scroll 10\nswipe 10 down\n");
            Assert.Contains("\"designType\": \"2\"", System.IO.File.ReadAllText(System.IO.Path.Combine(phone.Folder, "prefs.json"))); // read by DesignHelper.GetTheme
            var home = Phone.After(output, "wait");
            Assert.Contains("Seite: Favoriten", home);
            Assert.Contains("20001 - Beispiel AG", home);
            Assert.Single(Regex.Matches(home, @"\] Zeile"));
            Assert.Contains("20002 - Schmidt & Söhne KG", Phone.After(output, "scroll 10")); // the next page past the limit
            Assert.Single(Regex.Matches(Phone.After(output, "swipe 10 down"), @"\] Zeile")); // pulled: reloaded from the first page
        }
    }
}
