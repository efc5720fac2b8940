/*
 * Entry subclass adding a settable MyIsReadOnly flag; Preserve(AllMembers = true) keeps its
 * members from being stripped by the linker.
 */
using fenriRen.BaseElements;
using Xamarin.Forms.Internals;

namespace fenriRen.EditElements
{
    [Preserve(AllMembers = true)]
    public class BorderlessEntry : BaseEntry
    {
        public bool MyIsReadOnly { get; set; }
    }
}
