// Stands in for Syncfusion.DocIO (WordDocument, FormatType, HTMLExport): reads a .docx (a zip with word/document.xml) with
// System.IO.Compression and writes its paragraphs' text as plain XHTML.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Syncfusion.DocIO
{
    /// <summary>
    /// Only Automatic exists here, and the WordDocument constructor ignores it and reads only
    /// .docx. Syncfusion's DocIO also opens other formats, and its XHTML export keeps formatting,
    /// tables and images, which this export drops.
    /// </summary>
    public enum FormatType { Automatic }
}

namespace Syncfusion.DocIO.DLS
{
    public class WordDocument : IDisposable
    {
        static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        internal List<string> Paragraphs { get; } = new List<string>();

        public WordDocument(Stream stream, FormatType type)
        {
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Read))
            {
                var entry = zip.GetEntry("word/document.xml") ?? throw new NotSupportedException("Nur .docx-Dokumente können gelesen werden.");
                using (var xml = entry.Open())
                    foreach (var p in XDocument.Load(xml).Descendants(W + "p"))
                        Paragraphs.Add(string.Concat(p.Descendants().Select(e => e.Name == W + "t" ? e.Value : e.Name == W + "tab" ? "\t" : e.Name == W + "br" ? "\n" : "")));
            }
        }

        public void Close() { }

        public void Dispose() { }
    }

    public class HTMLExport
    {
        public void SaveAsXhtml(WordDocument document, Stream stream)
        {
            var html = new StringBuilder("<html xmlns=\"http://www.w3.org/1999/xhtml\"><head><meta charset=\"utf-8\" /></head><body>");
            foreach (var p in document.Paragraphs) html.Append("<p>").Append(WebUtility.HtmlEncode(p).Replace("\n", "<br />")).Append("</p>");
            html.Append("</body></html>");
            var bytes = new UTF8Encoding(false).GetBytes(html.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
