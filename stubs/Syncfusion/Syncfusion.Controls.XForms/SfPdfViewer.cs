// Stands in for Syncfusion.SfPdfViewer.XForms.SfPdfViewer: shows the page count and each page's text of the PDF in
// InputFileStream (read with PdfPig), or a note that the document can't be read.
using System;
using System.IO;
using UglyToad.PdfPig;
using Xamarin.Forms;

namespace Syncfusion.SfPdfViewer.XForms
{
    public enum PageViewMode { Continuous }

    public class Toolbar
    {
        public bool Enabled { get; set; } = true;
    }

    public class SfPdfViewer : ContentView
    {
        Stream inputFileStream;

        public Toolbar Toolbar { get; } = new Toolbar();
        public PageViewMode PageViewMode { get; set; }

        public Stream InputFileStream
        {
            get => inputFileStream;
            set
            {
                inputFileStream = value;
                var pages = new StackLayout();
                try
                {
                    using (var document = PdfDocument.Open(value))
                    {
                        pages.Children.Add(new Label { Text = document.NumberOfPages + " Seiten" });
                        foreach (var page in document.GetPages()) pages.Children.Add(new Label { Text = page.Text });
                    }
                }
                catch (Exception e)
                {
                    pages.Children.Add(new Label { Text = "PDF nicht lesbar: " + e.Message });
                }
                Content = new ScrollView { Content = pages };
            }
        }
    }
}
