/*
 * Describes one attachment: an id, a name, a record id and a source string with its SourceType. It
 * also holds a ready ImageSource, a numeric Size and a separate DisplaySize text that nothing
 * keeps in step with Size.
 */
using fenriRen.Enums;
using fenriRen.WebService;
using fenriRen.WebService.WebServiceModels;
using Xamarin.Forms;

namespace fenriRen.Models
{
    public class BasicAttachment
    {
        public string Id { get; set; }

        public string Source { get; set; }

        public ImageSource ImageSource { get; set; }

        public SourceType SourceType { get; set; }

        public string Name { get; set; }

        public long Size { get; set; }
        
        public string RecordId { get; set; }
        
        public string DisplaySize { get; set; }
    }
}
