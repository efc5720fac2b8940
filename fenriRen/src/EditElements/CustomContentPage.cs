/*
 * Page subclass that only stores values: edit toolbar items, a custom back-button action, an icon
 * image source and text; nothing here applies them.
 */
using fenriRen.BaseElements;
using fenriRen.Schnittstellen;
using System;

namespace fenriRen.EditElements
{
    public class CustomContentPage : BaseContentPage
    {
        public IEditToolbarItems EditToolbarItems;
        public Action CustomBackButtonAction { get; set; }
        public string BackButtonIconImageSource { get; set; }
        public string BackButtonText { get; set; }

    }
}
