// Stand-in for the Mammoth .docx to HTML converter, which no package registry here serves. It
// reads word/document.xml from the .docx (a zip) and writes each paragraph as <p>, bold runs as
// <strong>, italic runs as <em>, and list paragraphs as <li> items inside <ul>. Images and tables
// are left out and named in Warnings.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Mammoth
{
    /// <summary>
    /// In this stub every paragraph with numbering becomes an li inside a plain ul, unlike Mammoth,
    /// which picks ol or ul from the list's numbering and nests deeper levels.
    /// </summary>
    public interface IResult<T>
    {
        T Value { get; }
        ISet<string> Warnings { get; }
    }

    public class DocumentConverter
    {
        static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        public IResult<string> ConvertToHtml(string path)
        {
            XDocument document;
            using (ZipArchive docx = new ZipArchive(File.OpenRead(path)))
            using (Stream stream = docx.GetEntry("word/document.xml").Open())
            {
                document = XDocument.Load(stream);
            }

            var html = new StringBuilder();
            var warnings = new HashSet<string>();
            bool inList = false;
            foreach (XElement block in document.Root.Element(W + "body").Elements())
            {
                bool listItem = block.Name == W + "p" && block.Elements(W + "pPr").Elements(W + "numPr").Any();
                if (inList && !listItem)
                {
                    html.Append("</ul>");
                }
                if (listItem && !inList)
                {
                    html.Append("<ul>");
                }
                inList = listItem;

                // In this stub a table is dropped with only a warning, unlike Mammoth, which
                // converts it to an HTML table.
                if (block.Name == W + "tbl")
                {
                    warnings.Add("A table was left out");
                }
                else if (block.Name == W + "p")
                {
                    string tag = listItem ? "li" : "p";
                    html.Append("<" + tag + ">" + Runs(block, warnings) + "</" + tag + ">");
                }
            }
            if (inList)
            {
                html.Append("</ul>");
            }
            return new Result(html.ToString(), warnings);
        }

        static string Runs(XElement paragraph, ISet<string> warnings)
        {
            var text = new StringBuilder();
            foreach (XElement run in paragraph.Descendants(W + "r"))
            {
                // In this stub an image is dropped with only a warning, unlike Mammoth, which by
                // default embeds it as an img with a base64 data URI.
                if (run.Descendants(W + "drawing").Any() || run.Descendants(W + "pict").Any())
                {
                    warnings.Add("An image was left out");
                }
                string runText = Escape(string.Concat(run.Elements(W + "t").Select(t => t.Value)));
                if (runText == "")
                {
                    continue;
                }
                XElement properties = run.Element(W + "rPr");
                if (IsOn(properties, "i"))
                {
                    runText = "<em>" + runText + "</em>";
                }
                if (IsOn(properties, "b"))
                {
                    runText = "<strong>" + runText + "</strong>";
                }
                text.Append(runText);
            }
            return text.ToString();
        }

        static bool IsOn(XElement properties, string name)
        {
            XElement toggle = properties?.Element(W + name);
            string value = (string)toggle?.Attribute(W + "val");
            return toggle != null && value != "0" && value != "false";
        }

        static string Escape(string text)
        {
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        class Result : IResult<string>
        {
            public Result(string value, ISet<string> warnings)
            {
                Value = value;
                Warnings = warnings;
            }

            public string Value { get; }
            public ISet<string> Warnings { get; }
        }
    }
}
