/*
 * Calls the app's models directly, without the UI, against the server a Phone provides. Each test
 * connects the client with ConnectClient, logs in as mmuster and stores the session id in
 * Preferences before it uses a model. The first test checks sorted contacts with their linked
 * address; the second checks that a date filter and a linked-field filter change what the server
 * returns.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using fenriRen.Helper;
using fenriRen.Models;
using fenriRen.ViewModels;
using fenriRen.Views.MenuViews;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Essentials;
using Xunit;

namespace fenriRen.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, not in parallel.
    /// </summary>
    [Collection("in-process server")]
    public class ModelTests
    {
        [Fact]
        public async Task AddressContactModelLoadsContactsWithTheirLinkedAddressName()
        {
            await using var phone = new Phone();
            phone.ConnectClient();
            Preferences.Set("sessionId", await new WebServiceClient().LoginUser2("mmuster", "geheim"));

            // No filter, with ascending sorting by one field; the expected names come back in
            // alphabetical order.
            var contacts = await new AddressContactModel().GetItems(null, ConnectionHelper.GetSorting("390e7cd0-3976-4017-acc6-48998c249ca9", SortingDirection.Ascending));

            Assert.Equal(new[] { "Anna Schulz", "Erika Berger", "Jonas Becker", "Max Muster", "Peter Schmidt" }, contacts.Select(c => c.Name));
            // Anna Schulz, the first contact, carries the linked address name Beispiel AG.
            Assert.Equal("Beispiel AG", contacts[0].AddressName);
            Assert.Equal("Schmidt", contacts[4].CompanyLastName);
            Assert.Equal("00000000-0000-4000-a000-000000000101", contacts[0].Id);
        }

        [Fact]
        public async Task FiltersReachTheServerAsTheyAreSet()
        {
            await using var phone = new Phone();
            phone.ConnectClient();
            Preferences.Set("sessionId", await new WebServiceClient().LoginUser2("mmuster", "geheim"));
            var messages = new MessageModel(new LayoutSetting());

            // IsWithinTheLastDays takes a day count as text, counted from 12 Dec 2026 to today
            // ("3" on 15 Dec 2026), so the window starts on the 12th whenever the test runs. The
            // subjects are sorted before the comparison, so the server's order doesn't matter.
            var sinceTheTwelfth = await messages.GetItems(ConnectionHelper.GetFilter("62e3ee48-8cf7-4b5d-a4ac-0e5b52b6a9a0",
                FilterComparisonOperator.IsWithinTheLastDays, (DateTime.Today - new DateTime(2026, 12, 12)).Days.ToString()));
            Assert.Equal(new[] { "Rückfrage Termin", "Sprachnachricht und Fotos" }, sinceTheTwelfth.Select(m => m.Subject).OrderBy(s => s));

            // Filters on a linked field id that the message tests read subjects from, with the
            // value Rückfrage Termin; exactly one message must match.
            var linked = await messages.GetItems(new MyRecordFilter { LinkedBusinessObjectFieldOid = "0ab5538a-360c-4e8b-a2c1-9d90e5d8a66f", Value = "Rückfrage Termin" });
            Assert.Equal("00000000-0000-4000-a000-000000000113", linked.Single().Id);
        }
    }
}
