using fenriRen.WebService.WebServiceModels;

namespace fenriRen.Views.CSViews
{
    /// <summary>
    /// One entry of a module's sorting picker: the caption shown, the field sorted by and the
    /// direction.
    /// </summary>
    public class ModuleSettingSortSwitch
    {
        public string Text { get; }
        public string BoFieldId { get; }
        public SortingDirection SortingDirection { get; }

        public ModuleSettingSortSwitch(string text, string boFieldId, SortingDirection sortingDirection, bool isToggled)
        {
            Text = text;
            BoFieldId = boFieldId;
            SortingDirection = sortingDirection;
        }
    }
}
