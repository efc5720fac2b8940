/*
 * Runs scripted sessions on a Phone to check the calendar's week and list views, appointment
 * participants, the year accounts and absence requests. Each test starts from a new Phone that
 * await using disposes at its end. It feeds phone.Run a script that begins with Phone.Login, cuts
 * the echoed output into pieces with Phone.After and, where something is saved, reads the record
 * back from data.json in phone.DataDir. CalendarWeekOfSeed seeds the phone's calendar and settings
 * files and needs two runs, because the setting it switches on only counts after a restart.
 * ToSeedWeek derives the week taps from today's date, so the 2026 seed is reached whenever the
 * tests run.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Xunit;

namespace fenriRen.Tests
{
    public class AppointmentTests
    {
        /// <summary>
        /// Script shared by the year-account and absence tests: after login it types Jahreskonten
        /// into field 4 and taps 9, with a wait after each step.
        /// </summary>
        const string YearAccounts = "tap 2\nwait\ntype 4 Jahreskonten\nwait\ntap 9\nwait\n";

        /// <summary>Sets the phone's appointments to be shown (the app asks for a restart), then, started anew, opens the
        /// calendar and moves to the week of the seeded appointments.</summary>
        static async Task<string> CalendarWeekOfSeed(Phone phone, string settings, string then = "")
        {
            // The seed starts at 10:00 local time on 16 December 2026, given as Unix milliseconds.
            // A Local DateTime keeps the shown time at 10:00 in any time zone, and the end of
            // start + 5400000 ms (90 minutes) gives the 10:00-11:30 that the week test expects.
            var start = new DateTimeOffset(new DateTime(2026, 12, 16, 10, 0, 0, DateTimeKind.Local)).ToUnixTimeMilliseconds();
            // One event with _id 42, which comes back in the VIEW intent's content URI that the
            // first test checks.
            await File.WriteAllTextAsync(Path.Combine(phone.Folder, "calendar.json"),
                $"[{{\"calendar_id\": \"7\", \"_id\": \"42\", \"title\": \"Zahnarzt\", \"description\": \"\", \"dtstart\": \"{start}\", \"dtend\": \"{start + 5400000}\", \"eventLocation\": \"\"}}]");
            // Null writes no settings file; the permission test passes one that revokes
            // READ_CALENDAR.
            if (settings != null) await File.WriteAllTextAsync(Path.Combine(phone.Folder, "settings.json"), settings);
            // First run: log in, toggle 9 and confirm the OK alert. Its output is dropped, and the
            // second run below starts the app anew so that the switched-on setting takes effect.
            await phone.Run(Phone.Login + "tap 2\nwait\ntap 13\nwait\ntoggle 9\ntap 1\nanswer OK\n");
            // Only the second run's output is returned, ending with the caller's extra commands in
            // then.
            return await phone.Run(Phone.Login + "tap 14\nwait\n" + ToSeedWeek() + "wait\n" + then);
        }

        /// <summary>The calendar's moves from this week to the week of the seeded appointments.</summary>
        static string ToSeedWeek()
        {
            // Days back to Monday: (DayOfWeek + 6) % 7 maps Monday to 0 and Sunday to 6, so
            // Wednesday 16 Dec 2026 goes back 2 days; 14 Dec 2026 is itself a Monday.
            static DateTime Monday(DateTime d) => d.Date.AddDays(-(((int)d.DayOfWeek + 6) % 7));
            // Both dates are Mondays, so the day difference divides by 7 exactly. With today on
            // Monday 30 Nov 2026 it is 14 days, so weeks is 2.
            var weeks = (Monday(new DateTime(2026, 12, 14)) - Monday(DateTime.Today)).Days / 7;
            // Positive weeks repeat tap 6 (forward) and negative ones tap 4 (back), once per week.
            // For weeks = 2 this gives tap 6 twice; in the seed's own week the string is empty.
            return string.Concat(Enumerable.Repeat(weeks > 0 ? "tap 6\n" : "tap 4\n", Math.Abs(weeks)));
        }

        [Fact]
        public async Task WeekViewShowsTheSeededAppointmentsAndThePhonesEventWhichOpensOnThePhone()
        {
            await using var phone = new Phone();
            // No settings file; the tap 15 afterwards taps the phone event listed as [15].
            var output = await CalendarWeekOfSeed(phone, null, "tap 15\n");

            // The week shows the server's two appointments together with the seeded phone event,
            // which gets its own number [15] so it can be tapped.
            var week = Phone.After(output, "wait");
            Assert.Contains("09:00-11:00 Wartung Beispiel AG", week);
            Assert.Contains("14:00-15:00 Teambesprechung", week);
            Assert.Contains("[15] 10:00-11:30 Zahnarzt", week);
            // Tapping the phone event hands it to the device's calendar by a VIEW intent whose URI
            // ends in the seeded _id 42.
            Assert.Contains("Gerät: Aktivität gestartet: android.intent.action.VIEW content://com.android.calendar/events/42", Phone.After(output, "tap 15"));
        }

        [Fact]
        public async Task WithoutCalendarPermissionThePhonesEventsStayOut()
        {
            await using var phone = new Phone();
            // With READ_CALENDAR revoked, the script then taps 2 and 16 and goes back to the list
            // tab.
            var output = await CalendarWeekOfSeed(phone, "{\"revoked\": [\"android.permission.READ_CALENDAR\"]}", "tap 2\ntap 16\nback\n");

            var week = Phone.After(output, "wait");
            Assert.Contains("Wartung Beispiel AG", week);
            Assert.DoesNotContain("Zahnarzt", week);
            // The missing permission leaves the phone's events out without raising an alert.
            Assert.DoesNotContain("Meldung", week);
            var list = Phone.After(output, "back");
            // The list shows a Termine count of 2, and splitting at the name gives 2 parts, so
            // Wartung Beispiel AG appears exactly once in it.
            Assert.Contains("[4] Termine\n[5] 2\n", list);
            Assert.Equal(2, list.Split("Wartung Beispiel AG").Length);
        }

        [Fact]
        public async Task ParticipantsAreSwitchedOnForTheCalendarAndAddedAndRemovedInANewAppointment()
        {
            await using var phone = new Phone();
            // Without seeded phone events: taps 24 and 26 reach the rows that toggle 3 switches
            // on, and tap 1 confirms. A new appointment named Abstimmung Wartung then gets
            // participants added and one removed (answered Entfernen, then Ja), is saved, reopened
            // by tap 15, renamed Abstimmung Wartung 2 and saved with tap 3.
            var output = await phone.Run(Phone.Login + "tap 14\nwait\n" + ToSeedWeek() + "wait\ntap 24\ntap 26\nwait\ntoggle 3\ntap 1\nwait\n" +
                "tap 14\nwait\ntype 4 Abstimmung Wartung\ntap 31\nwait\ntap 6\nwait\ntap 77\nwait\ntap 2\nwait\ntap 78\nwait\ntap 8\nwait\n" +
                "tap 83\nanswer Entfernen\nanswer Ja\nwait\ntap 1\nwait\ntap 15\ntype 6 Abstimmung Wartung 2\ntap 3\nwait\n");

            // Toggle 3 leaves both shown rows, Erika Berger and Max Muster, switched on.
            Assert.Contains("[3] Zeile: Erika Berger ein\n    [4] Zeile: Max Muster ein", Phone.After(output, "toggle 3"));
            // After the removal the participant marked with * stays, and Jonas Becker is the other
            // one.
            Assert.Contains("[82] Max Muster*\n[83] (Fläche)\n  [84] Teilnehmer\n  [85] Jonas Becker", Phone.After(output, "answer Ja"));
            Assert.Contains("07:00-08:00 Abstimmung Wartung", Phone.After(output, "tap 1"));
            Assert.Contains("Max Muster | Erika Berger", output);
            // The reopened appointment comes up without an alert, with status Angenommen, group
            // type Haupttermin, the same participants and a Speichern button.
            var opened = Phone.After(output, "tap 15");
            Assert.DoesNotContain("Meldung", opened);
            Assert.Contains("[35] Teilnahmestatus\n  [36] Angenommen\n", opened);
            Assert.Contains("Gruppentermintyp\n  [59] Haupttermin\n", opened);
            Assert.Contains("[83] Teilnehmer\n  [84] Max Muster*\n[85] (Fläche)\n  [86] Teilnehmer\n  [87] Jonas Becker", opened);
            Assert.Contains("[3] Leiste: Speichern", opened);
            // The appointment record is found by its new name; Single fails if the rename left no
            // record or made two.
            var data = JsonDocument.Parse(File.ReadAllText(Path.Combine(phone.DataDir, "data.json")));
            var saved = data.RootElement.GetProperty("Records").GetProperty("e9884ea3-b87e-408c-bcbe-9bbdaffe20ae").EnumerateArray()
                .Select(r => r.GetProperty("Values")).Single(v => v.GetProperty("162a201a-3a11-4333-bbd6-2d6e8f3fb796").GetString() == "Abstimmung Wartung 2");
            // Participant ids joined by semicolons, and in the next field the same ids each
            // followed by a colon and a number.
            Assert.Equal("00000000-0000-4000-a000-000000001801;00000000-0000-4000-a000-000000001103", saved.GetProperty("9d64092f-f554-4e3a-9583-063ffccf87db").GetString());
            Assert.Equal("00000000-0000-4000-a000-000000001801:2;00000000-0000-4000-a000-000000001103:1", saved.GetProperty("8a63669d-f4b8-4a96-988e-26f2f52b79e9").GetString());
        }

        [Fact]
        public async Task YearAccountShowsTheBalanceOfTheChosenYear()
        {
            await using var phone = new Phone();
            // From the year accounts, tap 6 and pick 21 2025 switch to 2025. Tap 1 lists the
            // absences, and tap 8 opens one that is renamed Weihnachten, gets its Beginn set to 22
            // Dec 2026 by pick 25 and is saved by tap 3.
            var output = await phone.Run(Phone.Login + YearAccounts + "tap 6\npick 21 2025\ntap 1\ntap 8\nwait\ntype 6 Weihnachten\ntap 22\npick 25 2026-12-22\nwait\ntap 3\nwait\n");

            // Cuts the output before the echoed tap 6 command, so year holds the current year's
            // view before 2025 is picked.
            var year = Phone.After(output.Substring(0, output.IndexOf("> tap 6\n")), "wait");
            Assert.Contains("Max Muster", year);
            // The 2026 balance uses decimal commas: 12,5 days of remaining leave.
            Assert.Contains("Resturlaub: 12,5", year);
            Assert.Contains("12,50 Tage", year);
            Assert.Contains("4,00 Tage", year);
            var earlier = Phone.After(output, "pick 21 2025");
            // After 2025 is picked, the same page shows that year's 2,5 days.
            Assert.Contains("Resturlaub: 2,5", earlier);
            Assert.Contains("2025", earlier);
            var absences = Phone.After(output, "tap 1");
            Assert.DoesNotContain("Meldung", absences);
            // Requests are grouped under the employee: A-1 Urlaub and A-2 Sommerurlaub, with A-2's
            // 3 days from Mon 7 to Wed 9 Dec 2026.
            Assert.Contains("[12] Max Muster\n      [13] A-1 - Urlaub", absences);
            Assert.Contains("[19] Max Muster\n      [20] A-2 - Sommerurlaub", absences);
            Assert.Contains("[16] 3 Tage - Mo 07.12.26 bis Mi 09.12.26", absences);
            var moved = Phone.After(output, "pick 25 2026-12-22"); // a later Beginn keeps the full-day absence's Ende
            Assert.Contains("[24] 22.12.2026", moved);
            Assert.Contains("[27] 23.12.2026", moved);
            // Beginn 22 and the kept Ende 23 December give a duration of 2,0 days.
            Assert.Contains("Eingabe : 2,0", moved);
            Assert.DoesNotContain("==== Abwesenheit ====", Phone.After(output, "tap 3")); // A-1 saved with its new name
            Assert.DoesNotContain("Meldung", output);
            using var data = JsonDocument.Parse(File.ReadAllText(Path.Combine(phone.DataDir, "data.json")));
            // The saved record has the new name and a value starting with 2026-12-23, the Ende
            // kept after the move.
            Assert.Contains(data.RootElement.GetProperty("Records").GetProperty("4186d7b4-ade5-42f5-b0d7-b4a33d6fc272").EnumerateArray(),
                r => r.GetProperty("Values").GetProperty("6ebba83a-c3f5-4545-afae-30e09d13dfa1").GetString() == "Weihnachten"
                    && r.GetProperty("Values").GetProperty("a05bb361-3743-401c-955e-55e2ea16d9af").GetString().StartsWith("2026-12-23"));
        }

        [Fact]
        public async Task AbsenceSchedulerShowsTheAbsencesAndOpensANewRequest()
        {
            await using var phone = new Phone();
            // From the year accounts, tap 2 opens the absence scheduler, and tap 1 there opens a
            // new request.
            var output = await phone.Run(Phone.Login + YearAccounts + "tap 2\nwait\ntap 1\n");

            var scheduler = Phone.After(output, "wait");
            Assert.Contains("==== Urlaubsplaner ====", scheduler);
            Assert.Contains("07.12.26 - 09.12.26 Sommerurlaub", scheduler);
            Assert.Contains("21.12.26 - 23.12.26 Urlaub", scheduler);
            Assert.DoesNotContain("Meldung", scheduler);
            var editor = Phone.After(output, "tap 1");
            // The new request opens in the absence editor, which has a Mitarbeiter field.
            Assert.Contains("==== Abwesenheit ====", editor);
            Assert.Contains("Mitarbeiter", editor);
        }

        [Fact]
        public async Task ADoubleTappedDayOpensANewAbsenceRequestThatGetsTheUsersEmployeeAndIsSaved()
        {
            await using var phone = new Phone();
            // Double-tapping day cell 66 opens a new request. The later taps fill it, pick 22 sets
            // 28 Dec 2026, and the final tap 1 saves it.
            var output = await phone.Run(Phone.Login + YearAccounts + "tap 2\nwait\ndoubletap 66\nwait\ntap 10\nwait\ntap 2\nwait\ntap 17\nwait\ntap 1\nwait\ntap 20\npick 22 2026-12-28\nwait\ntap 1\nwait\n");

            // The employee 10001 - Max Muster is filled in from the logged-in user.
            Assert.Contains("10001 - Max Muster", Phone.After(output, "pick 22 2026-12-28"));
            Assert.Contains("28.12.26 - 28.12.26 Urlaub", Phone.After(output, "wait"));
            using var data = JsonDocument.Parse(File.ReadAllText(Path.Combine(phone.DataDir, "data.json")));
            // Found by its date value 2026-12-28; the employee field holds the user's employee id.
            var absence = data.RootElement.GetProperty("Records").GetProperty("4186d7b4-ade5-42f5-b0d7-b4a33d6fc272").EnumerateArray()
                .Select(r => r.GetProperty("Values")).Single(v => v.GetProperty("97893172-b673-498d-a2f1-6189fb8a8cdd").GetString() == "2026-12-28");
            Assert.Equal("00000000-0000-4000-a000-000000000010", absence.GetProperty("2b1195d5-b544-4f98-9a09-235c66811025").GetString());
            Assert.Equal("A-3", absence.GetProperty("75ac0c15-75cb-413b-8bdc-b2719889ba0f").GetString()); // the server numbers it after A-2
        }

        [Fact]
        public async Task TheCalendarOpensOnTheTabLeftOpenLastTime()
        {
            await using var phone = new Phone();
            // Opens the calendar, switches to tab 2, leaves with back and opens it again; the list
            // tab must still be the open one.
            var output = await phone.Run(Phone.Login + "tap 14\nwait\ntap 2\nwait\nback\ntap 14\nwait\n");

            Assert.Contains("[2] Reiter: Liste (offen)", Phone.After(output, "tap 14"));
        }
    }
}
