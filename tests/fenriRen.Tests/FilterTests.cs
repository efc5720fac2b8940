/*
 * Builds filters on the address list by script and checks which addresses the filtered list shows.
 * Covers a one-off own filter and a named filter that is saved, edited by swiping right and
 * deleted by swiping left.
 */
using System.Threading.Tasks;
using Xunit;

namespace fenriRen.Tests
{
    public class FilterTests
    {
        [Fact]
        public async Task AnOwnFilterOnTheCityShowsOnlyTheMatchingAddresses()
        {
            await using var phone = new Phone();
            // The filter is assembled in steps: a field is switched on with "toggle 129",
            // entspricht is picked in 7, Hamburg is typed in 10, and "tap 1" applies it.
            var output = await phone.Run(Phone.Login + "tap 6\nwait\ntap 19\nwait\ntap 2\nwait\ntoggle 129\ntap 1\nwait\npick 7 entspricht\ntype 10 Hamburg\ntap 1\nwait\n");

            Assert.Contains("Auswahl : entspricht", Phone.After(output, "pick 7 entspricht"));
            var list = Phone.After(output, "wait");
            Assert.Contains("Individuell", list);
            Assert.Contains("20001 - Beispiel AG", list);
            Assert.DoesNotContain("Schmidt & Söhne KG", list);
        }

        [Fact]
        public async Task ASavedFilterIsChosenByItsNameEditedAndDeletedBySwipe()
        {
            await using var phone = new Phone();
            // "tap 6" with "answer Hamburger" saves the filter under that name. "tap 15" later
            // reopens the saved filters, where a right swipe on entry 5 edits it and a left swipe
            // offers Löschen, confirmed with Ja.
            var output = await phone.Run(Phone.Login + "tap 6\nwait\ntap 19\nwait\ntap 2\nwait\ntoggle 129\ntap 1\nwait\npick 7 entspricht\ntype 10 Hamburg\ntap 6\nanswer Hamburger\nwait\ntap 15\nwait\nswipe 5 right\ntap 4\nwait\npick 9 beginnt mit\ntype 10 Münch\ntap 6\nwait\n"
                + "tap 15\nwait\nswipe 5 left\ntap 6\nanswer Ja\n");

            var list = Phone.After(output, "answer Hamburger");
            Assert.Contains("Hamburger", list);
            Assert.Contains("20001 - Beispiel AG", list);
            Assert.DoesNotContain("Schmidt & Söhne KG", list);
            // IndexOf with a start index finds the first "> wait" after the Münch step. The cut at
            // the next "> tap 15" ends the slice before the filter list is reopened.
            var edited = output.Substring(output.IndexOf("> wait", output.IndexOf("> type 10 Münch"))); // the list after saving the edited filter
            edited = edited.Substring(0, edited.IndexOf("> tap 15"));
            Assert.Contains("20002 - Schmidt & Söhne KG", edited);
            Assert.DoesNotContain("Beispiel AG", edited);
            Assert.Contains("Löschen", Phone.After(output, "swipe 5 left"));
            // After the deletion is confirmed, the name Hamburger must be gone from what follows.
            Assert.DoesNotContain("Hamburger", Phone.After(output, "answer Ja"));
        }
    }
}
