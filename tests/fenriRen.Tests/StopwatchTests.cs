using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace fenriRen.Tests
{
    public class StopwatchTests
    {
        [Fact]
        public async Task StopwatchIsStartedOnTheServerAndStoppedIntoAServiceEditor()
        {
            await using var phone = new Phone();
            var output = await phone.Run(Phone.Login + "tap 2\ntap 135\nwait\ntap 1\nwait\ntype 14 Montage Heizung\ntap 5\nwait\ntap 4\n"
                + "tap 1\nwait\ntap 2\nanswer Ja\nwait\n");

            Assert.Contains("[4] mmuster", Phone.After(output, "tap 4"));
            Assert.Contains("Zeile", Phone.After(output, "tap 2"));
            Assert.Contains("Stoppuhr beenden?", Phone.After(output, "tap 2"));
            Assert.Contains("Montage Heizung", File.ReadAllText(Path.Combine(phone.DataDir, "data.json")));

            var service = Phone.After(output, "answer Ja");
            Assert.Contains("==== Leistung ====", service);
            Assert.Contains("Textfeld : Montage Heizung", service);
            Assert.Contains("Beginn", service);
        }
    }
}
