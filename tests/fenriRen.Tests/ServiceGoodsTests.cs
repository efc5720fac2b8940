using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Xunit;

namespace fenriRen.Tests
{
    public class ServiceGoodsTests
    {
        // Beispiel AG → Zusatzübersichten → Tickets → T-1001 → Leistungen
        internal const string TicketServices = "tap 6\nwait\ntap 7\nwait\ntap 3\nwait\ntap 8\nwait\ntap 7\nwait\ntap 3\nwait\n";

        [Fact]
        public async Task ScannedGoodWithSerialNumbersIsSavedAndARemovedGoodDeleted()
        {
            await using var phone = new Phone();
            ScannerTests.PutRouterEanBeforeTheCamera(phone);
            // A new service for T-1001 (employee, begin today 00:00, stopped, type) is saved (S-5002, the first row), then the seeded one again.
            var created = await phone.Run(Phone.Login + TicketServices + $"tap 6\nwait\ntap 7\ntap 6\ntap 29\npick 31 {System.DateTime.Today:yyyy-MM-dd}\npick 31 00:00\n"
                + "tap 3\ntap 10\ntap 3\ntap 1\nwait\ntap 20\nwait\ntap 6\nwait\n");
            Assert.DoesNotContain("Ein Wert für", created);
            var service = JsonNode.Parse(File.ReadAllText(Path.Combine(phone.DataDir, "data.json")))["Records"]["45135b63-ba41-4db0-bfe8-c8bfc7bd35e3"].AsArray()[1]["Values"];
            Assert.Equal("00000000-0000-4000-a000-000000000012", (string)service["e2c6a93a-21bf-4378-a7cb-cb54d28cb674"]); // the ticket's customer
            Assert.Equal("00000000-0000-4000-a000-000000000101", (string)service["afe2941b-163f-4fc4-8b39-d8bf0fad6a23"]); // and contact
            // "Leistungserstellung mit Waren" on; after the restart: T-1001's Leistungen → its service → Waren.
            await phone.Run(Phone.Login + "tap 2\ntap 13\nwait\ntoggle 24\ntap 1\nanswer OK\n");
            var output = await phone.Run(Phone.Login + TicketServices + "tap 20\nwait\ntap 3\nwait\n"
                + "tap 8\nwait\ntype 7 Netzwerkkabel\nwait\ntap 10\ntap 10\nanswer 2\nswipe 10 right\ntap 11\nwait\ntap 3\ntap 6\ntap 1\nwait\n"
                + "tap 6\nwait\nanswer Ok\nswipe 15 left\ntap 19\ntap 6\nwait\nanswer Ok\n"
                + "type 7 Netzwerkkabel\nwait\ntap 10\nswipe 15 left\ntap 19\ntap 6\nwait\nanswer Ok\n"); // a good removed before it was ever saved

            Assert.Contains("[11] Router X1", Phone.After(output, "tap 8")); // scanned
            Assert.Contains("[13] 2,000\n  [14] SN: SN-0001,SN-0002\n[15] (Fläche)\n  [16] Netzwerkkabel 5 m", Phone.After(output, "tap 1"));
            var goods = Phone.After(output, "answer Ok");
            Assert.Contains("SN: SN-0001,SN-0002", goods);
            Assert.DoesNotContain("Netzwerkkabel", goods);
            Assert.DoesNotContain("Systemfehler", output); // the unsaved good is not sent for deletion
            var good = JsonNode.Parse(File.ReadAllText(Path.Combine(phone.DataDir, "data.json")))["Records"]["31e4e532-ced6-4ecc-bf56-e909fc5136b5"].AsArray().Single()["Values"];
            Assert.Equal("00000000-0000-4000-a000-000000000120", (string)good["e55e366f-b00b-458c-b5a4-01eea7692753"]);
            Assert.Equal("2.0", (string)good["5b2a9861-ed4e-49d6-8744-e4c8a45aa369"]);
            Assert.Equal("00000000-0000-4000-a000-000000001703;00000000-0000-4000-a000-000000001704", (string)good["2d6a9836-a4f7-4267-a474-478e34d959eb"]);
        }
    }
}
