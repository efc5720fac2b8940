// Stands in for Syncfusion.XForms.RichTextEditor.SfRichTextEditor (Syncfusion.SfRichTextEditor.XForms): a Xamarin.Forms Editor
// holding the text; HtmlText / GetHtmlString() give it as HTML (kept as it is when it already is HTML).
using System;
using System.Net;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace Syncfusion.XForms.RichTextEditor
{
    [Flags]
    public enum ToolbarOptions { Bold = 1, Italic = 2, Underline = 4, FontColor = 8, Alignment = 64 }

    public class SfRichTextEditor : Editor
    {
        public ToolbarOptions ToolbarOptions { get; set; }

        public string HtmlText => GetHtmlString();

        public string GetHtmlString()
        {
            var text = Text ?? "";
            return Regex.IsMatch(text, @"<\s*[a-zA-Z/!][^>]*>") ? text : WebUtility.HtmlEncode(text).Replace("\r\n", "\n").Replace("\n", "<br>");
        }
    }
}
