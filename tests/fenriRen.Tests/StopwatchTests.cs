using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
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
            // For ticket T-1001; the service gets employee, type and a signature with another name, and is saved.
            var output = await phone.Run(Phone.Login + "tap 2\ntap 135\nwait\ntap 1\nwait\ntype 14 Montage Heizung\ntap 5\nwait\ntap 4\n"
                + "tap 8\nwait\ntap 9\ntap 1\nwait\ntap 2\nanswer Ja\nwait\n"
                + "tap 5\ntap 6\ntap 8\ntap 3\ntap 92\ntype 5 Karl Schmidt\ndraw 4 10,10 50,40 90,10\ntap 1\ntap 1\nwait\nback\ntap 2\n"); // back refused, the arrow leaves

            Assert.Contains("[4] mmuster", Phone.After(output, "tap 4"));
            var stopped = Phone.After(output.Substring(0, output.IndexOf("> answer Ja")), "tap 2");
            Assert.Contains("Zeile", stopped);
            Assert.Contains("Stoppuhr beenden?", stopped);

            var service = Phone.After(output, "answer Ja");
            Assert.Contains("==== Leistung ====", service);
            Assert.Contains("Textfeld : Montage Heizung", service);
            Assert.Contains("Beginn", service);
            Assert.DoesNotContain("Ein Wert für", output);
            var records = JsonNode.Parse(File.ReadAllText(Path.Combine(phone.DataDir, "data.json")))["Records"];
            var saved = records["45135b63-ba41-4db0-bfe8-c8bfc7bd35e3"].AsArray().Single(r => (string)r["Values"]["d51e25e2-a332-4893-8b4e-fc792e625695"] == "Montage Heizung")["Values"];
            Assert.Equal("00000000-0000-4000-a000-000000000012", (string)saved["e2c6a93a-21bf-4378-a7cb-cb54d28cb674"]); // the ticket's customer
            Assert.Equal("00000000-0000-4000-a000-000000000101", (string)saved["afe2941b-163f-4fc4-8b39-d8bf0fad6a23"]); // and contact
            Assert.Equal("Karl Schmidt", (string)saved["fcafd7d6-4942-4f1a-b652-9730de7b0fed"]);
            // The stopwatch that became the service is gone: its time record on the server and its row in the list.
            Assert.Empty(records["e858ddfa-8b54-4b4b-82c5-bd0a475edb89"].AsArray());
            Assert.DoesNotContain("Zeile", Phone.After(output, "wait"));
            Assert.Contains("[2] Leiste: ← (Zurück-Pfeil)", Phone.After(output, "back"));
            Assert.Contains("==== Alle Module ====", Phone.After(output, "tap 2"));

            // Reopened from Beispiel AG → Zusatzübersichten → Tickets → T-1001 → Leistungen: its times, signer and signature load.
            output = await phone.Run(Phone.Login + ServiceGoodsTests.TicketServices + "tap 12\nwait\ntap 96\nwait\n");
            var reopened = Phone.After(output.Substring(0, output.IndexOf("> tap 96")), "wait");
            Assert.DoesNotContain("Meldung", output);
            Assert.Matches(@"Gestoppte Zeit\n +\[\d+\] \d\d:\d\d\n", reopened);
            Assert.Contains("Unterschreiber/in\n  [98] Karl Schmidt", reopened);
            Assert.Contains("Unterschriftfeld: frühere Unterschrift", Phone.After(output, "tap 96"));
        }

        [Fact]
        public async Task TicketChecklistIsTickedSavedAndStoppedIntoAServiceEditor()
        {
            await using var phone = new Phone();
            // Beispiel AG → Zusatzübersichten → Tickets → T-1001 → Checkliste; tick "Testseite gedruckt", add an empty and a named position.
            var output = await phone.Run(Phone.Login + "tap 6\nwait\ntap 7\nwait\ntap 3\nwait\ntap 8\nwait\ntap 7\nwait\ntap 1\nwait\n"
                + "toggle 21\ntap 1\nanswer\ntap 1\nanswer Kabel geprüft\ntype 24 Seite sauber\ntap 2\nanswer Ja\nwait\n"
                + "tap 5\nwait\ntap 6\ntap 8\nwait\ntap 3\ntap 1\nwait\nback\nwait\ntap 3\nwait\ntap 12\nwait\n"); // Bearbeiter, Leistungstyp, Speichern

            Assert.Contains("[9] Fortschritt: 33 %", output);
            Assert.Contains("[9] Fortschritt: 66 %", Phone.After(output, "answer")); // the empty name added nothing
            Assert.Contains("[21] Häkchen: [x]\n  [22] Häkchen: [ ]\n  [23] Testseite gedruckt\n  [24] Textfeld : \n[25] Knopf", Phone.After(output, "answer"));
            var positions = JsonNode.Parse(File.ReadAllText(Path.Combine(phone.DataDir, "data.json")))["Records"]["553aa82d-bb32-43f7-bc7a-cf1c1b004795"].AsArray().Select(r => r["Values"]).ToList();
            Assert.Equal(new[] { "Druckerwarteschlange geleert", "Druckertreiber geprüft", "Testseite gedruckt", "Kabel geprüft" }, positions.Select(v => (string)v["c3c3f825-d1f9-4fa6-bfb3-a1d157c482bc"]));
            Assert.Equal("True", (string)positions[2]["dc930979-e2c6-4ebe-aa7b-8341e59118e6"]);
            Assert.Equal("Seite sauber", (string)positions[2]["dd28dd9a-ecb2-4bef-9f67-9069656ac221"]);
            var service = Phone.After(output, "answer Ja");
            Assert.Contains("==== Leistung ====", service);
            Assert.Contains("Textfeld : Testseite gedruckt", service);
            Assert.Contains("T-1001", service);
            var saved = JsonNode.Parse(File.ReadAllText(Path.Combine(phone.DataDir, "data.json")))["Records"]["45135b63-ba41-4db0-bfe8-c8bfc7bd35e3"].AsArray().Last()["Values"];
            Assert.StartsWith("Testseite gedruckt", (string)saved["d51e25e2-a332-4893-8b4e-fc792e625695"]);
            Assert.Equal("00000000-0000-4000-a000-000000000101", (string)saved["afe2941b-163f-4fc4-8b39-d8bf0fad6a23"]); // the ticket's contact
            Assert.Equal("S-5002", (string)saved["8b072f7d-447f-464e-bcd0-228783ef847e"]); // numbered by the server after S-5001
            // back to the ticket, Leistungen: the new service (first row) reopens with its times
            var reopened = Phone.After(output, "wait");
            Assert.DoesNotContain("Meldung", reopened);
            Assert.Matches(@"Erfasste Zeit\n +\[\d+\] \d\d:\d\d\n", reopened);
            Assert.Contains("Vertragszuordnung\n  [108] von Ticket", reopened); // stored as "5", which the selection list lacks
        }

        // Offline: two stopwatches started on the phone, the first stopped into the stopwatch page.
        const string OfflineStopped = "tap 2\ntap 135\nwait\nnet off\ntap 1\nanswer Wartung Heizung\nwait\ntap 1\nanswer Zweite Uhr\nwait\ntap 2\nanswer Ja\nwait\n";

        [Fact]
        public async Task OfflineStopwatchWithTextAndSignatureBecomesAServiceOnline()
        {
            await using var phone = new Phone();
            var output = await phone.Run(Phone.Login + OfflineStopped + "tap 9\nwait\ntype 2 Heizung gewartet\ntap 1\nwait\n"
                + "tap 12\nwait\ntype 5 Anna Schulz\ndraw 4 10,10 50,40 90,10\ntap 1\nwait\ntap 1\nwait\n"
                + "net on\ntap 2\nwait\ntap 5\nwait\ntap 6\nwait\ntap 14\nwait\ntap 2\nwait\ntap 8\nwait\ntap 3\nwait\ntap 1\nwait\n");

            var editor = Phone.After(output, "tap 3");
            Assert.DoesNotContain("Systemfehler", output); // the service type's operations read the server's time settings
            Assert.Contains("Textfeld : Heizung gewartet", editor);
            Assert.Contains("[14] Beispiel AG", editor);
            Assert.Contains("Anna Schulz", editor);
            var records = JsonNode.Parse(File.ReadAllText(Path.Combine(phone.DataDir, "data.json")))["Records"];
            var service = records["45135b63-ba41-4db0-bfe8-c8bfc7bd35e3"].AsArray().Single(r => (string)r["Values"]["d51e25e2-a332-4893-8b4e-fc792e625695"] == "Heizung gewartet")["Values"];
            Assert.StartsWith("iVBOR", (string)service["f938f12e-f17a-4e3b-a0ba-c5fcb7bb012d"]);
            Assert.Equal("00000000-0000-4000-a000-000000000012", (string)service["e2c6a93a-21bf-4378-a7cb-cb54d28cb674"]);
            // Online, the running offline stopwatch went to the server as a time record; the stopped one, saved as the service, left the list.
            Assert.Equal("Zweite Uhr", (string)records["e858ddfa-8b54-4b4b-82c5-bd0a475edb89"].AsArray().Single()["Values"]["19d823cf-2ef4-48a6-b35a-a9ca6709b09e"]);
            Assert.Contains("[2] Zeile", Phone.After(output, "tap 1"));
            Assert.DoesNotContain("[4] Zeile", Phone.After(output, "tap 1"));
        }

        [Fact]
        public async Task EmptySignatureIsRefusedAndASavedOneIsShownAgain()
        {
            await using var phone = new Phone();
            var output = await phone.Run(Phone.Login + OfflineStopped + "tap 12\nwait\ntype 5 Anna Schulz\ntap 1\nanswer OK\n"
                + "draw 4 10,10 50,40\ntap 1\nwait\ntap 12\nwait\nanswer Nein\ntap 7\n"); // nothing to take over: the arrow leaves

            Assert.Contains("!! Meldung: : Unterschrift oder Name der unterschreibenden Person fehlt", output);
            Assert.Contains("Unterschriftfeld: leer", Phone.After(output, "answer OK"));
            var reopened = Phone.After(output, "tap 12");
            Assert.Contains("Unterschriftfeld: frühere Unterschrift", reopened);
            Assert.Contains("Wollen Sie die Unterschrift neu erfassen?", reopened);
            Assert.Contains("==== Stoppuhr: - ====", Phone.After(output, "tap 7"));
        }
    }
}
