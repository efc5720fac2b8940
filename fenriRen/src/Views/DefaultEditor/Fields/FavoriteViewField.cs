/*
 * Puts an editor field in the wide column of a two-column grid with a switch beside it, and the
 * switch's state is the field's value. UpdateField sets the switch while the updating flag is
 * raised, so only toggles made outside UpdateField ask the page to store the favourites. Locking
 * disables only the switch, not the wrapped field.
 */
using fenriRen.Views.DefaultEditor.Interfaces;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields
{
    /// <summary>
    /// Wraps a field while favourites are edited: a switch beside the field marks it as favourite,
    /// and each toggle lets the page store the favourites.
    /// </summary>
    public class FavoriteViewField : Grid, IEditField
    {
        public IEditField EditField => this;
        private readonly Switch favoriteSwitch = new Switch { VerticalOptions = LayoutOptions.Center, Margin = new Thickness(0, 0, 10, 0) };
        private bool updating;

        public FavoriteViewField(View field, IDefaultEditorPage defaultEditorPage)
        {
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            Children.Add(field, 0, 0);
            favoriteSwitch.Toggled += (sender, e) =>
            {
                if (!updating) defaultEditorPage.SetFavorites();
            };
            Children.Add(favoriteSwitch, 1, 0);
        }

        public void UpdateField(object newValue)
        {
            updating = true;
            // Anything but a boolean true, including null, turns the switch off.
            favoriteSwitch.IsToggled = newValue is bool b && b;
            updating = false;
        }

        public object GetFieldValue() => favoriteSwitch.IsToggled;

        public void LockField() => favoriteSwitch.IsEnabled = false;

        public void UnLockField() => favoriteSwitch.IsEnabled = true;
    }
}
