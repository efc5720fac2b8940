/*
 * Builds a XAML resource dictionary whose entries come from its compiled markup at construction.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace fenriRen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    public partial class Styles : ResourceDictionary
    {
        public Styles ()
        {
            try
            {
                InitializeComponent();
            }
            catch(Exception e)
            {
                // A bare throw rethrows the original exception with its stack trace intact.
                throw;
            }
        }
	}
}
