/*
 * Calls the web service client directly against the in-process server. A wrong login throws, and a
 * good login yields a session id that is stored in Preferences. A contact-note record then goes
 * through create, filtered and sorted load, update, count and delete.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Essentials;
using Xunit;

namespace fenriRen.Tests
{
    [Collection("in-process server")]
    public class ServerTests
    {
        [Fact]
        public async Task WebServiceClientWorksAgainstTheServerStandIn()
        {
            await using var phone = new Phone();
            phone.ConnectClient();
            var client = new WebServiceClient();

            // A failed login surfaces as a plain Exception carrying the server's message.
            var fault = await Assert.ThrowsAsync<Exception>(() => client.LoginUser2("mmuster", "falsch"));
            Assert.Equal("Der Benutzername oder das Kennwort ist falsch.", fault.Message);

            Preferences.Set("sessionId", await client.LoginUser2("mmuster", "geheim"));
            // GetSessionInfo relies on the session id stored in Preferences just before.
            var session = await client.GetSessionInfo();
            Assert.Equal("Muster GmbH", session.Client.Name);
            Assert.Equal("Berlin", session.Location.Name);
            Assert.Equal("00000000-0000-4000-a000-000000000010", session.User.EmployeeId);
            Assert.Empty(session.General.AvailableLicences);

            // Module and field ids the server expects, used as they stand.
            const string contactNotes = "f09634a5-b8da-43e9-9461-268144a1c45c", id = "ec516807-3210-469f-ac94-912e5c088412",
                name = "10e50fc2-d931-41e1-ad07-c07df8921b00", begin = "2d656ba4-13a7-4251-80bd-9af5e3de28f4";
            var recordId = await client.CreateRecord(contactNotes, new[] { new WsFieldValue(name, "Besuch vor Ort"), new WsFieldValue(begin, "2026-12-01 08:00:00") });

            var filter = new RecordFilter { Items = new[] {
                new RecordFilterItem { Field = name, ComparisonOperator = FilterComparisonOperator.IsNotBlank },
                new RecordFilterItem { Field = begin, ComparisonOperator = FilterComparisonOperator.IsGreaterThanOrEqualTo, ComparisonValue = "2026-01-01 00:00:00" } } };
            var sorting = new RecordSorting { Items = new[] { new RecordSortingItem { Field = begin, Direction = SortingDirection.Ascending } } };
            // The table keeps the requested field order, and sorting by begin ascending puts the
            // new record ahead of the seeded one.
            var table = await client.LoadRecords2(contactNotes, new[] { id, name }, filter, sorting, -1, 0, ArchiveFilterType.OnlyCurrent, ReadStateFilterType.All, false);
            Assert.Equal(new[] { id, name }, table.Fields);
            Assert.Equal(new[] { recordId, "Besuch vor Ort" }, table.Records[0].Values);
            Assert.Equal("Telefonat Wartung", table.Records[1].Values[1]);

            await client.UpdateRecord(contactNotes, recordId, new[] { new WsFieldValue(name, "Besuch beim Kunden") });
            Assert.Equal("Besuch beim Kunden", (await client.LoadRecord(contactNotes, new[] { name }, recordId))[0].Value);
            // Two records match the filter: the new one and the seeded one.
            Assert.Equal(2, await client.CountRecords(contactNotes, filter));

            await client.DeleteRecord(contactNotes, recordId);
            // After deletion one record remains, counted without a filter.
            Assert.Equal(1, await client.CountRecords(contactNotes));
        }
    }
}
