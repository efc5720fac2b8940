using fenriRen.Helper;
using fenriRen.Schnittstellen;
using fenriRen.Views.DefaultEditor.Enums;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.WebService.WebServiceModels;

namespace fenriRen.Views.DefaultEditor.Helper
{
    public static class LookupHelper
    {
        /// <summary>
        /// Opens the lookup list of lookupModule, limited by filter; the chosen record comes back
        /// through editLookUpViewCell.SetValue. module is the module of the editor asking.
        /// </summary>
        public static async void NavigateToDefaultLookupPage(Module lookupModule, IEditLookUpViewCell editLookUpViewCell, Module module, IEditView editView, RecordFilter filter)
        {
            try
            {
                await editView.GetDefaultEditorPage().Navigation.PushAsync(new DefaultLookupPage(BusinessObjectHelper.GetPluralModuleNameByModule(lookupModule), lookupModule, filter, editLookUpViewCell));
            }
            catch (System.Exception exception)
            {
                ExceptionHelper.ThrowException(exception, "Systemfehler");
            }
        }
    }
}
