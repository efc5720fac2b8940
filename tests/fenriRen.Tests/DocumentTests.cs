/*
 * Opens linked documents, saves a picture to the gallery, turns a camera photo into a ticket
 * attachment and plays an audio attachment, all through scripted Phone sessions. Checks cover the
 * printed output and the files left under phone.Folder. Most scripts start with Login followed by
 * the LinkedRecords path, so their step numbers assume the page that path leaves open. The camera
 * test places its picture in the phone's Camera folder before the run.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace fenriRen.Tests
{
    /// <summary>Documents, pictures saved to the gallery, ticket attachments and audio attachments, as a user runs them.</summary>
    public class DocumentTests
    {
        // Business partner Beispiel AG → "Zusatzübersichten" → its linked records (documents, tickets).
        const string LinkedRecords = "tap 6\nwait\ntap 7\nwait\ntap 3\nwait\n";

        [Fact]
        public async Task LinkedDocumentsOpenByTheirType()
        {
            await using var phone = new Phone();
            // Each document is closed with "back" and "wait" before the next tap, so every tap
            // works on the same linked list again.
            var output = await phone.Run(Phone.Login + LinkedRecords + "tap 5\nwait\ntap 7\nwait\nback\nwait\ntap 28\nwait\nback\nwait\ntap 25\nwait\nback\nwait\ntap 19\nwait\ntap 4\nwait\n");

            Assert.Contains("[5] anna.schulz@beispiel.example\n[6] An:\n[7] max.muster@muster.example\n[8] Wartungstermin Drucker\n[9] 10.12.2026\n[10] Der Techniker kommt am Montag um 9 Uhr.", Phone.After(output, "tap 7"));
            Assert.Contains("Pruefbericht Drucker T-1001: Walze getauscht", Phone.After(output, "tap 28"));
            Assert.Contains("Webansicht: Angebot Wartungsvertrag Monatlich 49,00 EUR", Phone.After(output, "tap 25"));
            Assert.Contains("drucker.png", Phone.After(output, "tap 19"));
            Assert.Contains("Drucker im 2. OG, Walze verschlissen", Phone.After(output, "tap 4"));

            // Schmidt & Söhne KG → Zusatzübersichten → Tickets (1) → T-1002
            output = await phone.Run(Phone.Login + "tap 6\nwait\ntap 11\nwait\ntap 3\nwait\ntap 5\nwait\ntap 7\nwait\n");
            Assert.Contains("[6] Tickets (1)", Phone.After(output, "tap 3"));
            Assert.Contains("[9] Eingabe : Neuer Arbeitsplatz einrichten", Phone.After(output, "tap 7"));
        }

        [Fact]
        public async Task SavedPictureLandsInTheGallery()
        {
            await using var phone = new Phone();
            var output = await phone.Run(Phone.Login + LinkedRecords + "tap 5\nwait\ntap 16\nwait\ntap 4\nwait\nanswer OK\n");

            Assert.Contains("Bild (zoombar)", Phone.After(output, "tap 16"));
            Assert.Contains("Bild erfolgreich gespeichert", Phone.After(output, "tap 4"));
            // Single requires exactly one matching file in DCIM. Reading its first byte checks the
            // written content, not just the file name.
            var saved = Directory.GetFiles(Path.Combine(phone.Folder, "DCIM"), "calvoLinImage*.jpg").Single();
            Assert.Equal(0x89, File.ReadAllBytes(saved)[0]);
        }

        [Fact]
        public async Task CameraPhotoBecomesTicketAttachment()
        {
            await using var phone = new Phone();
            // The picture is placed in Camera before the run so the Kamera answer has a file to
            // take. The field then shows imageFromFenriRen.png rather than foto.png, so the
            // attachment gets a name of the app's own.
            Directory.CreateDirectory(Path.Combine(phone.Folder, "Camera"));
            File.WriteAllBytes(Path.Combine(phone.Folder, "Camera", "foto.png"), System.Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGM4IScHAAK2AQU0pnWqAAAAAElFTkSuQmCC"));
            var output = await phone.Run(Phone.Login + LinkedRecords + "tap 8\nwait\ntap 7\nwait\ntap 4\nwait\ntap 6\nwait\ntap 6\nanswer Kamera\nwait\ntype 3 Foto Drucker\ntap 1\nwait\n");

            Assert.Contains("Textfeld : imageFromFenriRen.png", Phone.After(output, "answer Kamera"));
            var list = Phone.After(output, "tap 1");
            Assert.Contains("Reiter: Anhänge (offen)", list);
            Assert.Contains("Foto Drucker", list);
        }

        [Fact]
        public async Task WavAttachmentPlaysToItsEnd()
        {
            await using var phone = new Phone();
            var output = await phone.Run(Phone.Login + "tap 4\nwait\ntap 4\nwait\ntype 7 Sprachnachricht\nwait\ntap 8\nwait\ntap 8\nwait\ntap 2\nwait\nwait\n");

            // The slider starts at 0/100 next to a 00:02 length and must read 100/100 at a later
            // wait, so playback runs to the end.
            var player = Phone.After(output, "tap 8");
            Assert.Contains("Regler: 0/100", player);
            Assert.Contains("00:02", player);
            Assert.Contains("Regler: 100/100", Phone.After(output, "wait"));
        }
    }
}
