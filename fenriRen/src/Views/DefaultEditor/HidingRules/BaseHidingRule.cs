/*
 * Declares the hiding-rule contract, in which each subclass returns rules for one edit view.
 */
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;

namespace fenriRen.Views.DefaultEditor.HidingRules
{
    abstract class BaseHidingRule
    {
        public abstract HidingRule[] GetHidingRules(IEditView editView);
    }
}
