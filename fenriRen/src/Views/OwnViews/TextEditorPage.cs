using fenriRen.BaseElements;
using fenriRen.Schnittstellen;
using Xamarin.Forms;

namespace fenriRen.Views.OwnViews
{
    /// <summary>
    /// Full-page editor for a long text; "Übernehmen" hands the text back to the caller and
    /// closes, the back button discards it.
    /// </summary>
    public class TextEditorPage : BaseContentPage
    {
        public TextEditorPage(string text, IEditText editText)
        {
            Title = "Text";
            var editor = new BaseEditor { Text = text, AutoSize = EditorAutoSizeOption.TextChanges, Margin = new Thickness(10) };

            var toolbarItem = new ToolbarItem { Text = "Übernehmen" };
            toolbarItem.Clicked += async (sender, e) =>
            {
                editText.SetValue(editor.Text);
                await Navigation.PopAsync();
            };
            ToolbarItems.Add(toolbarItem);

            Content = new ScrollView { Content = editor };
        }
    }
}
