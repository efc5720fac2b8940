/*
 * An abstract BaseHidingRule subclass that declares no members of its own.
 */
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.DefaultEditor.Models;

namespace fenriRen.Views.DefaultEditor.HidingRules
{
    abstract class TicketHidingRule : BaseHidingRule
    {
    }
}
