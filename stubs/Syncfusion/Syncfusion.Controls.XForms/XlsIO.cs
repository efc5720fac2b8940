// Stands in for Syncfusion.XlsIO (ExcelEngine, IWorkbook): opens a .xlsx (a zip of XML parts) with System.IO.Compression and
// writes each sheet's cells as an HTML table.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Syncfusion.XlsIO
{
    public interface IWorkbook
    {
        void SaveAsHtml(Stream stream);
    }

    public interface IWorkbooks
    {
        IWorkbook Open(Stream stream);
    }

    public interface IApplication
    {
        IWorkbooks Workbooks { get; }
    }

    public class ExcelEngine : IDisposable, IApplication, IWorkbooks
    {
        public IApplication Excel => this;
        IWorkbooks IApplication.Workbooks => this;
        IWorkbook IWorkbooks.Open(Stream stream) => new Workbook(stream);
        /// <summary>
        /// Does nothing in this stub, unlike Syncfusion's ExcelEngine.Dispose, which releases the
        /// engine and the workbooks it opened.
        /// </summary>
        public void Dispose() { }
    }

    class Workbook : IWorkbook
    {
        static readonly XNamespace S = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        static readonly XNamespace R = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        static readonly XNamespace P = "http://schemas.openxmlformats.org/package/2006/relationships";

        readonly List<(string Name, List<List<string>> Rows)> sheets = new List<(string, List<List<string>>)>();

        public Workbook(Stream stream)
        {
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Read))
            {
                XDocument Load(string path) { var e = zip.GetEntry(path); if (e == null) return null; using (var s = e.Open()) return XDocument.Load(s); }
                // Only the zipped .xlsx format can be read here, while Syncfusion's XlsIO also
                // opens the older binary .xls workbooks.
                var book = Load("xl/workbook.xml") ?? throw new NotSupportedException("Nur .xlsx-Mappen können gelesen werden.");
                var targets = Load("xl/_rels/workbook.xml.rels").Root.Elements(P + "Relationship").ToDictionary(r => (string)r.Attribute("Id"), r => (string)r.Attribute("Target"));
                var shared = Load("xl/sharedStrings.xml")?.Root.Elements(S + "si").Select(si => string.Concat(si.Descendants(S + "t").Select(t => t.Value))).ToList() ?? new List<string>();
                foreach (var sheet in book.Descendants(S + "sheet"))
                {
                    var target = targets[(string)sheet.Attribute(R + "id")].TrimStart('/');
                    var rows = new List<List<string>>();
                    foreach (var row in Load(target.StartsWith("xl/") ? target : "xl/" + target).Descendants(S + "row"))
                    {
                        var cells = new List<string>();
                        foreach (var c in row.Elements(S + "c"))
                        {
                            var column = ColumnIndex((string)c.Attribute("r"), cells.Count);
                            while (cells.Count < column) cells.Add("");
                            var value = (string)c.Element(S + "v");
                            var type = (string)c.Attribute("t");
                            cells.Add(type == "s" ? shared[int.Parse(value)] : type == "inlineStr" ? string.Concat(c.Descendants(S + "t").Select(t => t.Value)) : value ?? "");
                        }
                        rows.Add(cells);
                    }
                    sheets.Add(((string)sheet.Attribute("name"), rows));
                }
            }
        }

        static int ColumnIndex(string reference, int next)
        {
            if (string.IsNullOrEmpty(reference)) return next;
            var index = 0;
            foreach (var ch in reference.TakeWhile(char.IsLetter)) index = index * 26 + (char.ToUpperInvariant(ch) - 'A' + 1);
            return index - 1;
        }

        /// <summary>
        /// Only the stored cell values are written, with no styles, merged cells or number
        /// formatting, unlike Syncfusion's SaveAsHtml, which keeps the sheets' look.
        /// </summary>
        public void SaveAsHtml(Stream stream)
        {
            var html = new StringBuilder("<html><head><meta charset=\"utf-8\" /></head><body>");
            foreach (var (name, rows) in sheets)
            {
                html.Append("<h2>").Append(WebUtility.HtmlEncode(name)).Append("</h2><table border=\"1\">");
                foreach (var row in rows) html.Append("<tr>").Append(string.Concat(row.Select(c => "<td>" + WebUtility.HtmlEncode(c) + "</td>"))).Append("</tr>");
                html.Append("</table>");
            }
            html.Append("</body></html>");
            var bytes = new UTF8Encoding(false).GetBytes(html.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
