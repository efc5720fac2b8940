/*
 * Chooses the app theme from the stored "designType" preference: 1 forces light, 2 forces dark,
 * and 0 (the default when unset) or any other value follows the system theme.
 */
using Xamarin.Essentials;

namespace fenriRen.Helper
{
    public static class DesignHelper
    {
        public static AppTheme GetTheme()
        {
            int theme = Preferences.Get("designType", 0);

            AppTheme appTheme = AppInfo.RequestedTheme;

            if(theme == 1)
            {
                appTheme = AppTheme.Light;
            } else if(theme == 2)
            {
                appTheme = AppTheme.Dark;
            }
            return appTheme;
        }
    }
}
