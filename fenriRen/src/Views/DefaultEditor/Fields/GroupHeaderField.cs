using fenriRen.BaseElements;
using fenriRen.Views.DefaultEditor.Interfaces;
using fenriRen.Views.OwnViews;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields
{
    /// <summary>
    /// Caption above a group of fields. A header naming a field (a long text) gets a button that
    /// opens that field's text in the full text editor.
    /// </summary>
    public class GroupHeaderField : Grid
    {
        public GroupHeaderField(string caption)
        {
            Padding = new Thickness(10, 15, 10, 5);
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            Children.Add(new BaseLabel { Text = caption?.ToUpper(), FontSize = 12, TextColor = Color.Gray, VerticalOptions = LayoutOptions.End }, 0, 0);
        }

        public GroupHeaderField(string caption, string fieldId, IEditView editView) : this(caption)
        {
            var editButton = new Button { Text = "Bearbeiten", FontSize = 12, BackgroundColor = Color.Transparent, VerticalOptions = LayoutOptions.End };
            editButton.Clicked += async (sender, e) =>
            {
                EditViewField field = editView.GetEditViewField(fieldId);
                if (field == null || field.IsLocked || !field.ViewObject.IsEnabled) return;
                await editView.GetDefaultEditorPage().Navigation.PushAsync(new TextEditorPage(field.Value as string, field));
            };
            Children.Add(editButton, 1, 0);
        }
    }
}
