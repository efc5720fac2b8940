// Stands in for Syncfusion.XForms.Core.CancelEventArgs (Syncfusion.Core.XForms): event data whose handler may cancel the action.
namespace Syncfusion.XForms.Core
{
    public class CancelEventArgs : System.ComponentModel.CancelEventArgs
    {
    }
}
