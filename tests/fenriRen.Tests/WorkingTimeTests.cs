using System.Threading.Tasks;
using Xunit;

namespace fenriRen.Tests
{
    public class WorkingTimeTests
    {
        /// <summary>
        /// Time tracking belongs to the licence module 102 (BoLicences) and the come/go page to 272;
        /// the server grants no licences, so the module list does not offer time tracking.
        /// </summary>
        [Fact]
        public async Task TimeTrackingIsRefusedWithoutItsLicence()
        {
            await using var phone = new Phone();
            var output = await phone.Run(Phone.Login + "tap 2\nwait\ntype 4 Passw\ntype 4 Zeiterf\n");

            Assert.Contains("Passwörter", Phone.After(output, "type 4 Passw"));
            var timeTracking = Phone.After(output, "type 4 Zeiterf");
            Assert.Contains("Suche nach einem Modul...: Zeiterf", timeTracking);
            Assert.DoesNotContain("Zeiterfassung", timeTracking);
        }
    }
}
