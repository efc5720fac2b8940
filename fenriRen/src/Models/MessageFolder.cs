/*
 * A message folder with its owner user's id and its parent folder's id.
 */
using fenriRen.WebService;
using SQLite;
using Xamarin.Forms;

namespace fenriRen.Models
{
    public class MessageFolder : BaseItem
    {
        public string OwnerUserId { get; set; }
        public string ParentFolderId { get; set; }
    }
}
