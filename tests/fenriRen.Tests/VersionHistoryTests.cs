/*
 * Opens the version history and checks that it lists only the asked versions' tickets with their
 * licences, and that toggle 3 shows further tickets.
 */
using System.Threading.Tasks;
using Xunit;

namespace fenriRen.Tests
{
    public class VersionHistoryTests
    {
        [Fact]
        public async Task VersionHistoryShowsTheSitesTicketsOfTheAskedVersions()
        {
            await using var phone = new Phone();
            var output = await phone.Run(Phone.Login + "tap 2\ntap 11\nwait\ntoggle 3\n");
            var features = Phone.After(output, "wait");
            Assert.Contains("0.7.0 (02.11.2021)", features);
            Assert.Contains("Modul \"Lager\"", features);
            Assert.Contains("Nummer: 4950 | Lizenz: Lager", features);
            Assert.Contains("Nummer: 3610", features);
            // This ticket appears only after toggle 3.
            Assert.DoesNotContain("Nummer: 4802", features);
            Assert.DoesNotContain("0.9.1 (", features);
            Assert.DoesNotContain("22.17 (", features);
            Assert.Contains("Nummer: 4802", Phone.After(output, "toggle 3"));
        }
    }
}
