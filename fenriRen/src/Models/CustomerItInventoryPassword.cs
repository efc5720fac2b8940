/*
 * A credential record with a user name, password, comment, number and CreatedOn string, plus
 * BaseItem's members.
 */
using fenriRen.WebService;
using SQLite;
using Xamarin.Forms;

namespace fenriRen.Models
{
    public class CustomerItInventoryPassword : BaseItem
    {
        public string Comment { get; set; }
        public string CreatedOn { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Number { get; set; }
    }
}
