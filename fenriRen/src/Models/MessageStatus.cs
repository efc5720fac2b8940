/*
 * A message status that adds a Color string to BaseItem's members.
 */
using fenriRen.WebService;
using SQLite;
using Xamarin.Forms;

namespace fenriRen.Models
{
    internal class MessageStatus : BaseItem
    {
        public string Color { get; set; }
    }
}
