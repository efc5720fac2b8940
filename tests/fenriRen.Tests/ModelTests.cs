/*
 * Checks that the address-contact view model loads contacts through GetItems with an ascending
 * sorting and fills each contact's linked address name. It first connects the web service client
 * to the in-process server and logs in.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using fenriRen.Helper;
using fenriRen.ViewModels;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Essentials;
using Xunit;

namespace fenriRen.Tests
{
    /// <summary>
    /// Same collection as ServerTests, so xUnit never runs the two classes in parallel with each
    /// other.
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

            var contacts = await new AddressContactModel().GetItems(null, ConnectionHelper.GetSorting("390e7cd0-3976-4017-acc6-48998c249ca9", SortingDirection.Ascending));

            Assert.Equal(new[] { "Anna Schulz", "Erika Berger", "Jonas Becker", "Max Muster", "Peter Schmidt" }, contacts.Select(c => c.Name));
            Assert.Equal("Beispiel AG", contacts[0].AddressName);
            Assert.Equal("Schmidt", contacts[4].CompanyLastName);
            Assert.Equal("00000000-0000-4000-a000-000000000101", contacts[0].Id);
        }
    }
}
