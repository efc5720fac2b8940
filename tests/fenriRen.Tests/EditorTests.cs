/*
 * Scripted Phone sessions for the record editors. A new task is first refused without a name, then
 * filled in, saved and checked field by field in data.json. A ticket opened through its customer's
 * extra views must show its status by name.
 */
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Xunit;

namespace fenriRen.Tests
{
    public class EditorTests
    {
        [Fact]
        public async Task NewTaskIsRefusedWithoutNameThenSavedWithItsFieldsAndTextOnTheServer()
        {
            await using var phone = new Phone();
            // Tap 1 in the empty new task tries to save and gets an alert answered Ok. Tap 44
            // leads to the text page where Bitte zurückrufen is typed, toggle 30 and the following
            // taps set the other fields, and the name is typed last before the final save.
            var output = await phone.Run(Phone.Login + "tap 16\nwait\ntap 1\nwait\ntap 1\nanswer Ok\ntap 44\ntype 2 Bitte zurückrufen\ntap 1\ntoggle 30\ntap 10\ntap 3\ntap 19\nwait\ntap 2\nwait\ntype 4 Rückruf Beispiel AG\ntap 1\nwait\n");

            // The refusal names the missing field, Bezeichnung.
            Assert.Contains("!! Meldung: Hinweis: Ein Wert für 'Bezeichnung' muss angegeben werden. [Ok]", output);
            var filled = Phone.After(output, "type 4 Rückruf Beispiel AG");
            Assert.Contains("2 - Normal", filled);
            Assert.Contains("20001 - Beispiel AG", filled);
            Assert.Contains("Eingabe %: 100", filled); // "Abgeschlossen" set "Stand" to 100

            using var data = JsonDocument.Parse(File.ReadAllText(Path.Combine(phone.DataDir, "data.json")));
            // The task is found by its name. All values are stored as strings, so the toggled flag
            // reads True and the percentage 100.
            var task = data.RootElement.GetProperty("Records").GetProperty("09d57755-b6b5-4d39-9532-b9e75072a39a").EnumerateArray()
                .Select(r => r.GetProperty("Values")).Single(v => v.GetProperty("8a180517-4891-4025-95e3-9a54b8c4518e").GetString() == "Rückruf Beispiel AG");
            Assert.Equal("2", task.GetProperty("243c6709-3571-45d2-a088-111acf762715").GetString());
            Assert.Equal("00000000-0000-4000-a000-000000000012", task.GetProperty("6efa95fa-c337-4bb9-a497-c73a4750d47b").GetString());
            Assert.Equal("True", task.GetProperty("8aef988e-50fb-41ce-a3e9-ea061cfa93e2").GetString());
            Assert.Equal("Bitte zurückrufen", task.GetProperty("6e82e938-2441-45a4-8644-309d7f249665").GetString()); // from the text editor page
            Assert.Equal("100", task.GetProperty("65df75e0-fb17-441a-83e3-165c8bf53e9d").GetString());
        }

        [Fact]
        public async Task TicketEditorShowsTheNameOfTheTicketsStatus()
        {
            await using var phone = new Phone();
            // Beispiel AG → Zusatzübersichten → Tickets → T-1001
            var editor = Phone.After(await phone.Run(Phone.Login + "tap 6\nwait\ntap 7\nwait\ntap 3\nwait\ntap 8\nwait\ntap 7\nwait\n"), "wait");

            // The status field shows the name In Bearbeitung.
            Assert.Contains("[56] Status\n[57] In Bearbeitung\n", editor);
        }
    }
}
