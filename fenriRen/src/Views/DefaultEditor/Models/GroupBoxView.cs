using fenriRen.Views.DefaultEditor.Fields;

namespace fenriRen.Views.DefaultEditor.Models
{
    /// <summary>
    /// Class to handle the grouping of multiple <see cref="EditViewField"/>
    /// </summary>
    public class GroupBoxView
    {
        /// <summary>
        /// Groups Header
        /// </summary>
        public GroupHeaderField Header { get; set; }
        /// <summary>
        /// Fields of the group
        /// </summary>
        public EditViewField[] Fields { set; get; }
    }
}
