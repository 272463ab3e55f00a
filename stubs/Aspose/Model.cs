// Stand-in for the Aspose document libraries (Words, Cells, Slides, Pdf), which are not served
// here. It is a small replacement written from Convertor's calls alone: every document is one
// shared model, pages of text lines (a line of a sheet is its cells joined by tabs), read from and
// written to each format through served packages (NPOI, DocumentFormat.OpenXml, PdfPig,
// HtmlAgilityPack). Layout, pictures and styles are not carried over.
// No served package writes binary .doc or .ppt: SaveFormat.Doc writes a DOCX package and
// SaveFormat.Ppt a PPTX package, whatever the file is named (Word, PowerPoint and LibreOffice
// open them by content). Binary .doc, .ppt and .xls are read for real from their OLE2 streams.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml.Packaging;
using HtmlAgilityPack;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;
using W = DocumentFormat.OpenXml.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;

namespace Aspose
{
    internal enum Kind { Docx, Pdf, Html, Text, Xls, Pptx }

    /// <summary>Reads any supported file into pages of lines, and writes pages to one format.</summary>
    internal static class Model
    {
        /// <summary>Lines a page where a format has no pages of its own.</summary>
        public const int LinesPerPage = 40;
        public const string FontPath = "/usr/share/fonts/truetype/arphic-gbsn00lp/gbsn00lp.ttf";

        public static List<List<string>> Read(string file)
        {
            byte[] head = new byte[4];
            using (FileStream fs = File.OpenRead(file))
            {
                fs.Read(head, 0, 4);
            }
            string ext = Path.GetExtension(file).ToLowerInvariant();
            if (head[0] == '%' && head[1] == 'P')
            {
                return PdfPages(File.ReadAllBytes(file)).Select(p => p.Lines).ToList();
            }
            if (head[0] == 'P' && head[1] == 'K')
            {
                return ReadPackage(file);
            }
            if (head[0] == 0xD0 && head[1] == 0xCF)
            {
                return ReadOle2(file);
            }
            if (ext == ".htm" || ext == ".html")
            {
                return ReadHtml(file);
            }
            return ReadText(file);
        }

        public static void Write(List<List<string>> pages, string file, Kind kind)
        {
            switch (kind)
            {
                case Kind.Docx: WriteDocx(pages, file); break;
                case Kind.Pdf: File.WriteAllBytes(file, BuildPdf(pages)); break;
                case Kind.Html: WriteHtml(pages, file); break;
                case Kind.Text: File.WriteAllText(file, string.Join("\f", pages.Select(p => string.Join("\r\n", p)))); break;
                case Kind.Xls: WriteXls(pages, file); break;
                case Kind.Pptx: WritePptx(pages, file); break;
            }
        }

        /// <summary>Cuts lines with no pages of their own into pages of LinesPerPage.</summary>
        public static List<List<T>> Paginate<T>(List<T> lines)
        {
            List<List<T>> pages = new List<List<T>>();
            for (int i = 0; i < lines.Count; i += LinesPerPage)
            {
                pages.Add(lines.GetRange(i, Math.Min(LinesPerPage, lines.Count - i)));
            }
            if (pages.Count == 0)
            {
                pages.Add(new List<T>());
            }
            return pages;
        }

        /// <summary>Pages split at form feeds; without any, LinesPerPage lines a page.</summary>
        static List<List<string>> SplitPages(string text)
        {
            string[] parts = text.Replace("\r\n", "\n").Split('\f');
            List<List<string>> pages = parts.Select(p => p.Split('\n', '\r').ToList()).ToList();
            return pages.Count == 1 ? Paginate(pages[0]) : pages;
        }

        static List<List<string>> ReadText(string file)
        {
            string text = File.ReadAllText(file);
            if (text.EndsWith("\n"))
            {
                text = text.TrimEnd('\r', '\n');
            }
            return SplitPages(text);
        }

        #region PDF
        internal class PdfPageText
        {
            public PdfDocument Source;
            public int Number;
            public List<string> Lines;
        }

        /// <summary>Each page of a PDF with its lines of text, rebuilt from the letters' positions.</summary>
        public static List<PdfPageText> PdfPages(byte[] pdf)
        {
            PdfDocument doc = PdfDocument.Open(pdf);
            List<PdfPageText> pages = new List<PdfPageText>();
            for (int n = 1; n <= doc.NumberOfPages; n++)
            {
                pages.Add(new PdfPageText { Source = doc, Number = n, Lines = PageLines(doc.GetPage(n)) });
            }
            return pages;
        }

        static List<string> PageLines(Page page)
        {
            List<List<Letter>> rows = new List<List<Letter>>();
            foreach (Letter l in page.Letters.OrderByDescending(l => l.StartBaseLine.Y))
            {
                if (rows.Count == 0 || Math.Abs(rows[rows.Count - 1][0].StartBaseLine.Y - l.StartBaseLine.Y) > Math.Max(2, l.PointSize / 2))
                {
                    rows.Add(new List<Letter>());
                }
                rows[rows.Count - 1].Add(l);
            }
            List<string> lines = new List<string>();
            foreach (List<Letter> row in rows)
            {
                StringBuilder sb = new StringBuilder();
                Letter prev = null;
                foreach (Letter l in row.OrderBy(l => l.StartBaseLine.X))
                {
                    if (prev != null)
                    {
                        double gap = l.StartBaseLine.X - prev.EndBaseLine.X;
                        double size = Math.Max(l.PointSize, 1);
                        if (gap > size * 1.5)
                        {
                            sb.Append('\t');
                        }
                        else if (gap > size * 0.25 && prev.Value != " " && l.Value != " ")
                        {
                            sb.Append(' ');
                        }
                    }
                    sb.Append(l.Value);
                    prev = l;
                }
                lines.Add(sb.ToString().TrimEnd());
            }
            return lines;
        }

        /// <summary>A4 pages of text in a TrueType font with Chinese and Latin; a tab leaves a wide gap, and a line wider than the page goes on below.</summary>
        static byte[] BuildPdf(List<List<string>> pages)
        {
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            PdfDocumentBuilder.AddedFont font = builder.AddTrueTypeFont(File.ReadAllBytes(FontPath));
            PdfPageBuilder pb = builder.AddPage(PageSize.A4);
            List<List<List<Piece>>> laid = pages.SelectMany(p => Paginate(p.SelectMany(line => Wrap(pb, font, line)).ToList())).ToList();
            for (int i = 0; i < laid.Count; i++)
            {
                if (i > 0)
                {
                    pb = builder.AddPage(PageSize.A4);
                }
                double y = 800;
                foreach (List<Piece> row in laid[i])
                {
                    foreach (Piece piece in row)
                    {
                        pb.AddText(piece.Text, TextSize, new PdfPoint(piece.X, y), font);
                    }
                    y -= TextSize * 1.6;
                }
            }
            return builder.Build();
        }

        const double TextSize = 11, Left = 40, Right = 555;

        /// <summary>Text placed at a distance from the page's left edge.</summary>
        struct Piece
        {
            public double X;
            public string Text;
        }

        /// <summary>
        /// A line laid out between the margins, as rows of pieces: a cell follows the one before it
        /// after a wide gap, and text that does not fit goes on in the next row, Latin text broken
        /// at a space where it can be, Chinese text between any two characters.
        /// </summary>
        static List<List<Piece>> Wrap(PdfPageBuilder pb, PdfDocumentBuilder.AddedFont font, string line)
        {
            List<List<Piece>> rows = new List<List<Piece>> { new List<Piece>() };
            double x = Left;
            foreach (string cell in line.Split('\t'))
            {
                string text = cell.Trim().Length > 0 ? new string(cell.Select(c => Writable.GetOrAdd(c, ch => CanWrite(pb, font, ch)) ? c : '?').ToArray()) : "";
                while (text.Length > 0)
                {
                    IReadOnlyList<Letter> letters = pb.MeasureText(text, TextSize, new PdfPoint(x, 0), font);
                    int fit = 0;
                    while (fit < text.Length && letters[fit].EndBaseLine.X <= Right)
                    {
                        fit++;
                    }
                    int cut = fit;
                    while (cut > 0 && cut < text.Length && text[cut - 1] != ' ' && text[cut] != ' ' && text[cut - 1] < 0x2E80 && text[cut] < 0x2E80)
                    {
                        cut--;
                    }
                    if (cut == 0 && x == Left)
                    {
                        cut = Math.Max(fit, 1);
                    }
                    if (cut > 0)
                    {
                        string head = text.Substring(0, cut).TrimEnd();
                        if (head.Length > 0)
                        {
                            rows[rows.Count - 1].Add(new Piece { X = x, Text = head });
                        }
                        x = letters[cut - 1].EndBaseLine.X;
                        text = text.Substring(cut).TrimStart();
                    }
                    if (text.Length > 0)
                    {
                        rows.Add(new List<Piece>());
                        x = Left;
                    }
                }
                x += TextSize * 4;
            }
            return rows;
        }

        /// <summary>Characters of the text font: one that it lacks is written as '?'.</summary>
        static readonly ConcurrentDictionary<char, bool> Writable = new ConcurrentDictionary<char, bool>();

        static bool CanWrite(PdfPageBuilder pb, PdfDocumentBuilder.AddedFont font, char c)
        {
            try
            {
                pb.MeasureText(c.ToString(), 11, new PdfPoint(0, 0), font);
                return true;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        /// <summary>Copies whole pages, as they are, into one new PDF.</summary>
        public static void CopyPdfPages(IEnumerable<PdfPageText> pages, string file)
        {
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            foreach (PdfPageText p in pages)
            {
                builder.AddPage(p.Source, p.Number);
            }
            File.WriteAllBytes(file, builder.Build());
        }
        #endregion

        #region HTML
        static readonly HashSet<string> Blocks = new HashSet<string> { "p", "div", "h1", "h2", "h3", "h4", "h5", "h6", "li", "tr", "br", "table", "ul", "ol", "pre", "blockquote", "body", "section", "article", "header", "footer", "hr" };

        static List<List<string>> ReadHtml(string file)
        {
            HtmlDocument doc = new HtmlDocument();
            doc.Load(file, Encoding.UTF8);
            List<List<string>> pages = new List<List<string>> { new List<string>() };
            StringBuilder line = new StringBuilder();
            Action flush = () =>
            {
                string t = line.ToString().Trim(' ', '\t');
                if (t.Length > 0)
                {
                    pages[pages.Count - 1].Add(t);
                }
                line.Clear();
            };
            Action<HtmlNode> walk = null;
            walk = node =>
            {
                if (node.NodeType == HtmlNodeType.Text)
                {
                    line.Append(Regex.Replace(HtmlEntity.DeEntitize(node.InnerText), "[ \r\n]+", " "));
                    return;
                }
                string name = node.Name.ToLowerInvariant();
                if (node.NodeType != HtmlNodeType.Element && node.NodeType != HtmlNodeType.Document || name == "head" || name == "script" || name == "style")
                {
                    return;
                }
                bool block = Blocks.Contains(name);
                if (block)
                {
                    flush();
                }
                if (node.GetAttributeValue("class", "") == "page" && pages[pages.Count - 1].Count > 0)
                {
                    pages.Add(new List<string>());
                }
                foreach (HtmlNode child in node.ChildNodes)
                {
                    walk(child);
                }
                if (name == "td" || name == "th")
                {
                    line.Append('\t');
                }
                if (block)
                {
                    flush();
                }
            };
            walk(doc.DocumentNode);
            flush();
            return pages.Count == 1 ? Paginate(pages[0]) : pages;
        }

        static void WriteHtml(List<List<string>> pages, string file)
        {
            StringBuilder sb = new StringBuilder("<!DOCTYPE html>\r\n<html><head><meta charset=\"utf-8\"><style>p{white-space:pre-wrap;margin:0}.page{margin-bottom:2em}</style></head><body>\r\n");
            foreach (List<string> page in pages)
            {
                sb.Append("<div class=\"page\">\r\n");
                foreach (string line in page)
                {
                    sb.Append("<p>").Append(SecurityElement.Escape(line).Replace("\t", "&#9;")).Append("</p>\r\n");
                }
                sb.Append("</div>\r\n");
            }
            File.WriteAllText(file, sb.Append("</body></html>\r\n").ToString());
        }
        #endregion

        #region OOXML packages: docx, pptx, xlsx
        static List<List<string>> ReadPackage(string file)
        {
            using (ZipArchive zip = ZipFile.OpenRead(file))
            {
                if (zip.Entries.Any(e => e.FullName.StartsWith("xl/")))
                {
                    using (FileStream fs = File.OpenRead(file))
                    {
                        return ReadWorkbook(new XSSFWorkbook(fs));
                    }
                }
                if (zip.Entries.Any(e => e.FullName.StartsWith("ppt/")))
                {
                    return ReadPptx(file);
                }
            }
            return ReadDocx(file);
        }

        static List<List<string>> ReadDocx(string file)
        {
            List<List<string>> pages = new List<List<string>> { new List<string>() };
            bool paged = false;
            using (WordprocessingDocument doc = WordprocessingDocument.Open(file, false))
            {
                foreach (DocumentFormat.OpenXml.OpenXmlElement block in doc.MainDocumentPart.Document.Body.ChildElements)
                {
                    if (block is W.Table)
                    {
                        foreach (W.TableRow row in block.Descendants<W.TableRow>())
                        {
                            pages[pages.Count - 1].Add(string.Join("\t", row.Elements<W.TableCell>().Select(c => c.InnerText)));
                        }
                        continue;
                    }
                    if (!(block is W.Paragraph))
                    {
                        continue;
                    }
                    if (block.Descendants<W.PageBreakBefore>().Any() && pages[pages.Count - 1].Count > 0)
                    {
                        pages.Add(new List<string>());
                        paged = true;
                    }
                    StringBuilder line = new StringBuilder();
                    bool broke = false;
                    foreach (DocumentFormat.OpenXml.OpenXmlElement e in block.Descendants())
                    {
                        if (e is W.Text)
                        {
                            line.Append(((W.Text)e).Text);
                        }
                        else if (e is W.TabChar)
                        {
                            line.Append('\t');
                        }
                        else if (e is W.Break && ((W.Break)e).Type != null && ((W.Break)e).Type.Value == W.BreakValues.Page)
                        {
                            if (line.Length > 0)
                            {
                                pages[pages.Count - 1].Add(line.ToString());
                            }
                            line.Clear();
                            pages.Add(new List<string>());
                            broke = paged = true;
                        }
                    }
                    if (!broke || line.Length > 0)
                    {
                        pages[pages.Count - 1].Add(line.ToString());
                    }
                }
            }
            return paged ? pages : Paginate(pages[0]);
        }

        static void WriteDocx(List<List<string>> pages, string file)
        {
            using (WordprocessingDocument doc = WordprocessingDocument.Create(file, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                W.Body body = new W.Body();
                for (int i = 0; i < pages.Count; i++)
                {
                    if (i > 0)
                    {
                        body.Append(new W.Paragraph(new W.Run(new W.Break { Type = W.BreakValues.Page })));
                    }
                    foreach (string line in pages[i])
                    {
                        W.Run run = new W.Run();
                        string[] cells = line.Split('\t');
                        for (int k = 0; k < cells.Length; k++)
                        {
                            if (k > 0)
                            {
                                run.Append(new W.TabChar());
                            }
                            run.Append(new W.Text(cells[k]) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve });
                        }
                        body.Append(new W.Paragraph(run));
                    }
                }
                doc.AddMainDocumentPart().Document = new W.Document(body);
            }
        }

        static List<List<string>> ReadPptx(string file)
        {
            List<List<string>> pages = new List<List<string>>();
            using (PresentationDocument doc = PresentationDocument.Open(file, false))
            {
                PresentationPart pp = doc.PresentationPart;
                foreach (DocumentFormat.OpenXml.Presentation.SlideId id in pp.Presentation.SlideIdList.Elements<DocumentFormat.OpenXml.Presentation.SlideId>())
                {
                    SlidePart slide = (SlidePart)pp.GetPartById(id.RelationshipId);
                    pages.Add(slide.Slide.Descendants<A.Paragraph>().Select(p => string.Concat(p.Descendants<A.Text>().Select(t => t.Text))).ToList());
                }
            }
            return pages;
        }

        const string NsP = "xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\" xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"";
        const string EmptyTree = "<p:cSld><p:spTree><p:nvGrpSpPr><p:cNvPr id=\"1\" name=\"\"/><p:cNvGrpSpPr/><p:nvPr/></p:nvGrpSpPr><p:grpSpPr/>{0}</p:spTree></p:cSld>";

        static void Feed(OpenXmlPart part, string xml)
        {
            part.FeedData(new MemoryStream(Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + xml)));
        }

        /// <summary>A plain presentation: one master, one layout, a theme, and a text box a slide.</summary>
        static void WritePptx(List<List<string>> pages, string file)
        {
            using (PresentationDocument doc = PresentationDocument.Create(file, DocumentFormat.OpenXml.PresentationDocumentType.Presentation))
            {
                PresentationPart pp = doc.AddPresentationPart();
                SlideMasterPart master = pp.AddNewPart<SlideMasterPart>("rId1");
                SlideLayoutPart layout = master.AddNewPart<SlideLayoutPart>("rId1");
                layout.AddPart(master, "rId1");
                ThemePart theme = master.AddNewPart<ThemePart>("rId2");
                pp.AddPart(theme, "rId2");
                string colors = string.Concat(new[] { "dk1", "lt1", "dk2", "lt2", "accent1", "accent2", "accent3", "accent4", "accent5", "accent6", "hlink", "folHlink" }
                    .Select((c, i) => "<a:" + c + "><a:srgbClr val=\"" + (i % 2 == 0 && i < 4 ? "000000" : i < 4 ? "FFFFFF" : "4472C4") + "\"/></a:" + c + ">"));
                string fill = "<a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill>";
                string font = "<a:latin typeface=\"Arial\"/><a:ea typeface=\"\"/><a:cs typeface=\"\"/>";
                Feed(theme, "<a:theme xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" name=\"Plain\"><a:themeElements><a:clrScheme name=\"Plain\">" + colors
                    + "</a:clrScheme><a:fontScheme name=\"Plain\"><a:majorFont>" + font + "</a:majorFont><a:minorFont>" + font + "</a:minorFont></a:fontScheme><a:fmtScheme name=\"Plain\"><a:fillStyleLst>"
                    + fill + fill + fill + "</a:fillStyleLst><a:lnStyleLst>" + string.Concat(Enumerable.Repeat("<a:ln w=\"9525\">" + fill + "</a:ln>", 3))
                    + "</a:lnStyleLst><a:effectStyleLst>" + string.Concat(Enumerable.Repeat("<a:effectStyle><a:effectLst/></a:effectStyle>", 3))
                    + "</a:effectStyleLst><a:bgFillStyleLst>" + fill + fill + fill + "</a:bgFillStyleLst></a:fmtScheme></a:themeElements></a:theme>");
                Feed(master, "<p:sldMaster " + NsP + ">" + string.Format(EmptyTree, "") + "<p:clrMap bg1=\"lt1\" tx1=\"dk1\" bg2=\"lt2\" tx2=\"dk2\" accent1=\"accent1\" accent2=\"accent2\" accent3=\"accent3\" accent4=\"accent4\" accent5=\"accent5\" accent6=\"accent6\" hlink=\"hlink\" folHlink=\"folHlink\"/><p:sldLayoutIdLst><p:sldLayoutId id=\"2147483649\" r:id=\"rId1\"/></p:sldLayoutIdLst></p:sldMaster>");
                Feed(layout, "<p:sldLayout " + NsP + ">" + string.Format(EmptyTree, "") + "<p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sldLayout>");
                StringBuilder ids = new StringBuilder();
                for (int i = 0; i < pages.Count; i++)
                {
                    SlidePart slide = pp.AddNewPart<SlidePart>("rId" + (i + 10));
                    slide.AddPart(layout, "rId1");
                    string paras = string.Concat(pages[i].Select(l => "<a:p><a:r><a:rPr lang=\"zh-CN\" sz=\"1000\"/><a:t>" + SecurityElement.Escape(l) + "</a:t></a:r></a:p>"));
                    string box = "<p:sp><p:nvSpPr><p:cNvPr id=\"2\" name=\"Text\"/><p:cNvSpPr txBox=\"1\"/><p:nvPr/></p:nvSpPr><p:spPr><a:xfrm><a:off x=\"457200\" y=\"304800\"/><a:ext cx=\"8229600\" cy=\"6248400\"/></a:xfrm><a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom></p:spPr><p:txBody><a:bodyPr wrap=\"square\"/><a:lstStyle/>"
                        + (paras.Length > 0 ? paras : "<a:p/>") + "</p:txBody></p:sp>";
                    Feed(slide, "<p:sld " + NsP + ">" + string.Format(EmptyTree, box) + "<p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sld>");
                    ids.Append("<p:sldId id=\"" + (256 + i) + "\" r:id=\"rId" + (i + 10) + "\"/>");
                }
                Feed(pp, "<p:presentation " + NsP + "><p:sldMasterIdLst><p:sldMasterId id=\"2147483648\" r:id=\"rId1\"/></p:sldMasterIdLst>"
                    + (ids.Length > 0 ? "<p:sldIdLst>" + ids + "</p:sldIdLst>" : "") + "<p:sldSz cx=\"9144000\" cy=\"6858000\"/><p:notesSz cx=\"6858000\" cy=\"9144000\"/></p:presentation>");
            }
        }
        #endregion

        #region Workbooks
        static List<List<string>> ReadWorkbook(IWorkbook wb)
        {
            DataFormatter fmt = new DataFormatter();
            List<List<string>> pages = new List<List<string>>();
            for (int s = 0; s < wb.NumberOfSheets; s++)
            {
                ISheet sheet = wb.GetSheetAt(s);
                List<string> lines = new List<string>();
                for (int r = 0; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    lines.Add(row == null ? "" : string.Join("\t", Enumerable.Range(0, Math.Max((int)row.LastCellNum, 0)).Select(c => fmt.FormatCellValue(row.GetCell(c)))).TrimEnd('\t'));
                }
                pages.Add(lines);
            }
            return pages;
        }

        /// <summary>An Excel 97 workbook: a sheet a page, a row a line, a cell a tab-separated part.</summary>
        static void WriteXls(List<List<string>> pages, string file)
        {
            HSSFWorkbook wb = new HSSFWorkbook();
            for (int s = 0; s < pages.Count; s++)
            {
                ISheet sheet = wb.CreateSheet("Sheet" + (s + 1));
                for (int r = 0; r < pages[s].Count; r++)
                {
                    IRow row = sheet.CreateRow(r);
                    string[] cells = pages[s][r].Split('\t');
                    for (int c = 0; c < cells.Length; c++)
                    {
                        row.CreateCell(c).SetCellValue(cells[c]);
                    }
                }
            }
            using (FileStream fs = File.Create(file))
            {
                wb.Write(fs);
            }
        }
        #endregion

        #region OLE2: binary doc, ppt, xls
        static List<List<string>> ReadOle2(string file)
        {
            POIFSFileSystem fs;
            using (FileStream stream = File.OpenRead(file))
            {
                fs = new POIFSFileSystem(stream);
            }
            if (fs.Root.HasEntry("WordDocument"))
            {
                return ReadDoc(fs);
            }
            if (fs.Root.HasEntry("PowerPoint Document"))
            {
                return ReadPpt(Bytes(fs, "PowerPoint Document"));
            }
            return ReadWorkbook(new HSSFWorkbook(fs));
        }

        static byte[] Bytes(POIFSFileSystem fs, string name)
        {
            DocumentEntry entry = (DocumentEntry)fs.Root.GetEntry(name);
            byte[] bytes = new byte[entry.Size];
            fs.CreateDocumentInputStream(name).ReadFully(bytes);
            return bytes;
        }

        /// <summary>The main text of a Word 97-2003 document, through the piece table (the Clx).</summary>
        static List<List<string>> ReadDoc(POIFSFileSystem fs)
        {
            byte[] wd = Bytes(fs, "WordDocument");
            byte[] table = Bytes(fs, (BitConverter.ToUInt16(wd, 0x0A) & 0x0200) != 0 ? "1Table" : "0Table");
            int ccpText = BitConverter.ToInt32(wd, 0x4C);
            int pos = BitConverter.ToInt32(wd, 0x1A2);
            while (table[pos] == 1)
            {
                pos += 3 + BitConverter.ToInt16(table, pos + 1);
            }
            int n = (BitConverter.ToInt32(table, pos + 1) - 4) / 12;
            pos += 5;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < n; i++)
            {
                int count = BitConverter.ToInt32(table, pos + (i + 1) * 4) - BitConverter.ToInt32(table, pos + i * 4);
                uint fc = BitConverter.ToUInt32(table, pos + (n + 1) * 4 + i * 8 + 2);
                sb.Append((fc & 0x40000000) != 0
                    ? Encoding.GetEncoding(1252).GetString(wd, (int)((fc & 0x3FFFFFFF) / 2), count)
                    : Encoding.Unicode.GetString(wd, (int)fc, count * 2));
            }
            string text = sb.ToString();
            text = text.Substring(0, Math.Min(ccpText, text.Length));
            text = Regex.Replace(text, "\x13[^\x13\x14\x15]*\x14|\x13[^\x13\x14\x15]*\x15|\x15", "");
            text = Regex.Replace(text.Replace("\x07\x07", "\x07\r").Replace('\x07', '\t').Replace('\x0B', '\r'), "[\x00-\x08\x0E-\x1F]", "");
            List<List<string>> pages = SplitPages(text.TrimEnd('\r'));
            return pages.Select(p => p.Select(l => l.TrimEnd('\t')).ToList()).ToList();
        }

        /// <summary>
        /// The text of a PowerPoint 97-2003 file by slide: the text atoms inside each Slide
        /// record, after the ones the SlideListWithText record keeps for that slide.
        /// </summary>
        static List<List<string>> ReadPpt(byte[] d)
        {
            List<List<string>> listed = new List<List<string>>();
            List<List<string>> drawn = new List<List<string>>();
            ScanPpt(d, 0, d.Length, null, listed, drawn);
            List<List<string>> pages = new List<List<string>>();
            for (int i = 0; i < Math.Max(listed.Count, drawn.Count); i++)
            {
                pages.Add((i < listed.Count ? listed[i] : new List<string>()).Concat(i < drawn.Count ? drawn[i] : new List<string>()).ToList());
            }
            return pages;
        }

        static void ScanPpt(byte[] d, int start, int end, List<string> slide, List<List<string>> listed, List<List<string>> drawn)
        {
            int pos = start;
            while (pos + 8 <= end)
            {
                int verInst = BitConverter.ToUInt16(d, pos);
                int type = BitConverter.ToUInt16(d, pos + 2);
                int len = BitConverter.ToInt32(d, pos + 4);
                int body = pos + 8;
                if (len < 0 || body + len > end)
                {
                    break;
                }
                if (type == 0x03EE)
                {
                    drawn.Add(new List<string>());
                    ScanPpt(d, body, body + len, drawn[drawn.Count - 1], listed, drawn);
                }
                else if (type == 0x0FF0 && verInst >> 4 == 0)
                {
                    ScanPpt(d, body, body + len, null, listed, null);
                }
                else if (type == 0x03F3 && drawn == null)
                {
                    listed.Add(new List<string>());
                }
                else if ((verInst & 0xF) == 0xF && type != 0x03F8 && type != 0x03F0 && type != 0x0FF0)
                {
                    ScanPpt(d, body, body + len, slide, listed, drawn);
                }
                else if (type == 0x0FA0 || type == 0x0FA8)
                {
                    List<string> target = drawn == null && listed.Count > 0 ? listed[listed.Count - 1] : slide;
                    if (target != null)
                    {
                        string t = type == 0x0FA0 ? Encoding.Unicode.GetString(d, body, len) : Encoding.GetEncoding(1252).GetString(d, body, len);
                        target.AddRange(t.Split('\r', '\v'));
                    }
                }
                pos = body + len;
            }
        }
        #endregion
    }
}
