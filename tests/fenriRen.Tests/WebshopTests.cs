using System.Threading.Tasks;
using Xunit;

namespace fenriRen.Tests
{
    public class WebshopTests
    {
        /// <summary>
        /// Webshop orders belong to the licence module 186 (BoLicences); the server grants no licences,
        /// so the module list does not offer them, while a module without a licence is found.
        /// </summary>
        [Fact]
        public async Task WebshopOrdersAreRefusedWithoutTheirLicence()
        {
            await using var phone = new Phone();
            var output = await phone.Run(Phone.Login + "tap 2\nwait\ntype 4 Passw\ntype 4 Webshop\n");

            Assert.Contains("Passwörter", Phone.After(output, "type 4 Passw"));
            var webshop = Phone.After(output, "type 4 Webshop");
            Assert.Contains("Suche nach einem Modul...: Webshop", webshop);
            Assert.DoesNotContain("Webshop-Aufträge", webshop);
        }
    }
}
