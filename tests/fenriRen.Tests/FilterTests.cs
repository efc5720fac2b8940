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
            var output = await phone.Run(Phone.Login + "tap 6\nwait\ntap 19\nwait\ntap 2\nwait\ntoggle 129\ntap 1\nwait\npick 7 entspricht\ntype 10 Hamburg\ntap 1\nwait\n");

            Assert.Contains("Auswahl : entspricht", Phone.After(output, "pick 7 entspricht"));
            var list = Phone.After(output, "wait");
            Assert.Contains("Individuell", list);
            Assert.Contains("20001 - Beispiel AG", list);
            Assert.DoesNotContain("Schmidt & Söhne KG", list);
        }
    }
}
