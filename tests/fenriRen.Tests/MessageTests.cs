/*
 * Scripted Phone sessions for messages: reading a seeded mail, sending a new one with a camera
 * picture, replying, forwarding with the original attachment and choosing the sender twice. Every
 * test starts with Phone.Login followed by Inbox. Where a message is sent, the test finds its
 * record in data.json by subject and decodes the stored MIME from Base64 into UTF-8 text to look
 * for headers, body and attachment names.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Xunit;

namespace fenriRen.Tests
{
    public class MessageTests
    {
        /// <summary>
        /// Two steps through the folders to the inbox, whose row Zeile: Posteingang the first test
        /// checks.
        /// </summary>
        const string Inbox = "tap 4\nwait\ntap 4\nwait\n";

        [Fact]
        public async Task ReadingASeededMessageShowsItsMimeContentAndAttachment()
        {
            await using var phone = new Phone();
            // Types Wartungsvertrag into field 7 to narrow the list, then taps 8 to open the
            // seeded message.
            var output = await phone.Run(Phone.Login + Inbox + "type 7 Wartungsvertrag\nwait\ntap 8\nwait\n");

            Assert.Contains("Zeile: Posteingang", output);
            var message = Phone.After(output, "wait");
            Assert.Contains("anna.schulz@beispiel.example", message);
            Assert.Contains("Angebot Wartungsvertrag", message);
            Assert.Contains("Angebot.txt", message);
            // The web view shows the mail body as text, and no alert is raised.
            Assert.Contains("Webansicht: Guten Tag Herr Muster, anbei unser Angebot", message);
            Assert.DoesNotContain("Meldung", message);
        }

        [Fact]
        public async Task SendingANewMessageStoresItsMimeWithTheAttachmentOnTheServer()
        {
            await using var phone = new Phone();
            // Creates the Camera folder in the phone's folder with one picture file, foto1.png,
            // for the camera to deliver.
            Directory.CreateDirectory(Path.Combine(phone.Folder, "Camera"));
            File.WriteAllBytes(Path.Combine(phone.Folder, "Camera", "foto1.png"), Convert.FromBase64String(
                "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg=="));
            // The first send (tap 1) has no recipient, and its alert is answered Ok. Then the
            // address and text are typed, tap 10 adds an attachment from the source Kamera, and
            // tap 1 sends.
            var output = await phone.Run(Phone.Login + Inbox + "tap 1\nwait\ntype 9 Foto vom Termin\ntap 1\nwait\nanswer Ok\n" +
                "type 3 anna.schulz@beispiel.example\ntype 11 Anbei das Foto.\ntap 10\nanswer Kamera\nwait\ntap 1\nwait\n");

            Assert.Contains("Ein Wert für 'An' muss angegeben werden.", output);
            var data = JsonDocument.Parse(File.ReadAllText(Path.Combine(phone.DataDir, "data.json")));
            var sent = data.RootElement.GetProperty("Records").GetProperty("e79c8ad2-25fd-43b6-bc34-b9180fe394ad").EnumerateArray()
                .Select(r => r.GetProperty("Values")).Single(v => v.GetProperty("0ab5538a-360c-4e8b-a2c1-9d90e5d8a66f").GetString() == "Foto vom Termin");
            // The MIME is stored as Base64 of UTF-8 text.
            var mime = Encoding.UTF8.GetString(Convert.FromBase64String(sent.GetProperty("3b278c41-aca5-4542-866e-ee72c706806f").GetString()));
            Assert.Contains("To: anna.schulz@beispiel.example", mime);
            Assert.Contains("Anbei das Foto.", mime);
            // The picture goes out under the name imageFromFenriRen.png, not foto1.png.
            Assert.Contains("filename=imageFromFenriRen.png", mime);
            Assert.Equal("00000000-0000-4000-a000-000000000041", sent.GetProperty("36fed755-821a-41df-b6a0-f101cc80315b").GetString());
        }

        [Fact]
        public async Task ReplyingQuotesTheOriginalMessage()
        {
            await using var phone = new Phone();
            // Tap 1 in the open message offers a choice, which is answered Antworten.
            var output = await phone.Run(Phone.Login + Inbox + "type 7 Wartungsvertrag\nwait\ntap 8\nwait\ntap 1\nanswer Antworten\nwait\n");

            var reply = Phone.After(output, "wait");
            // The reply is addressed to the original sender, its subject is prefixed AW:, and it
            // quotes the original with a Von: line and its text.
            Assert.Contains("Eingabe : anna.schulz@beispiel.example", reply);
            Assert.Contains("Eingabe : AW: Angebot Wartungsvertrag", reply);
            Assert.Contains("Von: anna.schulz@beispiel.example", reply);
            Assert.Contains("anbei unser Angebot für den Wartungsvertrag.", reply);
        }

        [Fact]
        public async Task ForwardingWithAttachmentsStoresTheOriginalAttachmentAndTextOnTheServer()
        {
            await using var phone = new Phone();
            // Weiterleiten, then a second choice answered Übernehmen, which keeps the original
            // attachment; tap 1 sends after the recipient is typed.
            var output = await phone.Run(Phone.Login + Inbox + "type 7 Wartungsvertrag\nwait\ntap 8\nwait\ntap 1\nanswer Weiterleiten\nwait\n" +
                "answer Übernehmen\nwait\ntype 3 peter@schmidt-soehne.example\ntap 1\nwait\n");

            var editor = Phone.After(output, "answer Übernehmen");
            Assert.Contains("Eingabe : WG: Angebot Wartungsvertrag", editor);
            Assert.Contains("1 Anhang", editor); // the original attachment is counted
            var data = JsonDocument.Parse(File.ReadAllText(Path.Combine(phone.DataDir, "data.json")));
            var sent = data.RootElement.GetProperty("Records").GetProperty("e79c8ad2-25fd-43b6-bc34-b9180fe394ad").EnumerateArray()
                .Select(r => r.GetProperty("Values")).Single(v => v.GetProperty("0ab5538a-360c-4e8b-a2c1-9d90e5d8a66f").GetString() == "WG: Angebot Wartungsvertrag");
            var mime = Encoding.UTF8.GetString(Convert.FromBase64String(sent.GetProperty("3b278c41-aca5-4542-866e-ee72c706806f").GetString()));
            Assert.Contains("To: peter@schmidt-soehne.example", mime);
            // The quoted header lines are joined by <br> line breaks.
            Assert.Contains("Betreff: Angebot Wartungsvertrag<br>Datum: 10.12.2026 08:15:00<br>Von: anna.schulz@beispiel.example", mime);
            Assert.Contains("filename=Angebot.txt", mime);
            // The original attachment's encoded content is carried over, not only its file name.
            Assert.Contains("V2FydHVuZ3N2ZXJ0cmFnOiAxMiBNb25hdGUsIDQ4MCwwMCBFVVIgbmV0dG8uDQo=", mime);
            Assert.Equal("2", sent.GetProperty("8d856f8e-c24c-4199-bd04-86c56c59a050").GetString());
        }

        [Fact]
        public async Task ChoosingTheSenderAgainKeepsOneSignature()
        {
            await using var phone = new Phone();
            // Picks the same sender twice, with tap 6 in between; the signature must not be added
            // a second time.
            var output = await phone.Run(Phone.Login + Inbox + "tap 1\nwait\ntap 5\nwait\ntap 11\nwait\npick 2 max.muster@muster.example\nwait\n" +
                "tap 6\nwait\npick 2 max.muster@muster.example\nwait\n");

            // Splitting at the signature gives 2 parts only when it occurs exactly once.
            Assert.Equal(2, Phone.After(output, "wait").Split("Viele Grüße<br>Max Muster").Length);
        }
    }
}
