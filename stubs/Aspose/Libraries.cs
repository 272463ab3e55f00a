// Stand-in for the Aspose document libraries (not served here): only the members Convertor
// calls, each doing its work on the shared text model of Model.cs. See Model.cs for what is kept
// and why SaveFormat.Doc and SaveFormat.Ppt write DOCX and PPTX packages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Aspose
{
    /// <summary>The licence check of every library. No licence file exists here: it always refuses.</summary>
    public abstract class LicenseBase
    {
        public void SetLicense(string licenseName)
        {
            throw new FileNotFoundException("No licence could be found.", licenseName);
        }
    }

    /// <summary>A document held as pages of lines.</summary>
    public abstract class TextDocument
    {
        internal List<List<string>> pages;

        internal TextDocument(List<List<string>> pages)
        {
            this.pages = pages;
        }

        internal void Save(string fileName, Kind kind)
        {
            Model.Write(pages, fileName, kind);
        }
    }
}

namespace Aspose.Words
{
    public enum SaveFormat { Doc, Docx, Pdf, Html, Text }

    public enum ImportFormatMode { UseDestinationStyles, KeepSourceFormatting }

    public class License : LicenseBase { }

    public class Document : TextDocument
    {
        public Document(string fileName) : base(Model.Read(fileName)) { }

        Document(List<List<string>> pages) : base(pages) { }

        public int PageCount { get { return pages.Count; } }

        public void AppendDocument(Document srcDoc, ImportFormatMode importFormatMode)
        {
            pages.AddRange(srcDoc.pages);
        }

        /// <summary>A new document of count pages from the zero-based page index.</summary>
        public Document ExtractPages(int index, int count)
        {
            return new Document(pages.GetRange(index, count));
        }

        public void Save(string fileName, SaveFormat saveFormat)
        {
            Save(fileName, saveFormat == SaveFormat.Pdf ? Kind.Pdf : saveFormat == SaveFormat.Html ? Kind.Html : saveFormat == SaveFormat.Text ? Kind.Text : Kind.Docx);
        }
    }
}

namespace Aspose.Cells
{
    public enum SaveFormat { Excel97To2003, Pdf, Html, TabDelimited }

    public class License : LicenseBase { }

    public class WorksheetCollection
    {
        readonly Workbook book;

        internal WorksheetCollection(Workbook book)
        {
            this.book = book;
        }

        public int Count { get { return book.pages.Count; } }
    }

    public class Workbook : TextDocument
    {
        public Workbook(string file) : base(Model.Read(file))
        {
            Worksheets = new WorksheetCollection(this);
        }

        public WorksheetCollection Worksheets { get; private set; }

        /// <summary>Adds the sheets of another workbook after this one's.</summary>
        public void Combine(Workbook secondWorkbook)
        {
            pages.AddRange(secondWorkbook.pages);
        }

        public void Save(string fileName, SaveFormat saveFormat)
        {
            Save(fileName, saveFormat == SaveFormat.Pdf ? Kind.Pdf : saveFormat == SaveFormat.Html ? Kind.Html : saveFormat == SaveFormat.TabDelimited ? Kind.Text : Kind.Xls);
        }
    }
}

namespace Aspose.Slides
{
    public class License : LicenseBase { }

    public interface ISlide { }

    class Slide : ISlide
    {
        internal List<string> lines;
    }

    public class SlideCollection : IEnumerable<ISlide>
    {
        readonly List<List<string>> pages;

        internal SlideCollection(List<List<string>> pages)
        {
            this.pages = pages;
        }

        public int Count { get { return pages.Count; } }

        public ISlide AddClone(ISlide sourceSlide)
        {
            pages.Add(new List<string>(((Slide)sourceSlide).lines));
            return new Slide { lines = pages[pages.Count - 1] };
        }

        public IEnumerator<ISlide> GetEnumerator()
        {
            return pages.Select(p => (ISlide)new Slide { lines = p }).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Presentation : TextDocument
    {
        public Presentation(string file) : base(Model.Read(file))
        {
            Slides = new SlideCollection(pages);
        }

        public SlideCollection Slides { get; private set; }

        public void Save(string fname, Export.SaveFormat format)
        {
            Save(fname, format == Export.SaveFormat.Pdf ? Kind.Pdf : format == Export.SaveFormat.Html ? Kind.Html : Kind.Pptx);
        }
    }
}

namespace Aspose.Slides.Export
{
    public enum SaveFormat { Ppt, Pptx, Pdf, Html }
}

namespace Aspose.Pdf
{
    public enum SaveFormat { Pdf, Doc, DocX, Html, Excel, Pptx }

    public class License : LicenseBase { }

    /// <summary>A page of a PDF file: copied as it is into a PDF, or read for its lines of text.</summary>
    public class Page
    {
        internal Model.PdfPageText text;
    }

    /// <summary>The pages of a document, numbered from 1.</summary>
    public class PageCollection : IEnumerable<Page>
    {
        readonly List<Page> pages = new List<Page>();

        public int Count { get { return pages.Count; } }

        public Page this[int index] { get { return pages[index - 1]; } }

        public void Add(Page page)
        {
            pages.Add(page);
        }

        public void Add(PageCollection pages)
        {
            this.pages.AddRange(pages.pages);
        }

        public IEnumerator<Page> GetEnumerator()
        {
            return pages.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Document
    {
        public Document()
        {
            Pages = new PageCollection();
        }

        public Document(string filename) : this()
        {
            foreach (Model.PdfPageText p in Model.PdfPages(File.ReadAllBytes(filename)))
            {
                Pages.Add(new Page { text = p });
            }
        }

        public PageCollection Pages { get; private set; }

        public void Save(string outputFileName)
        {
            Model.CopyPdfPages(Pages.Select(p => p.text), outputFileName);
        }

        public void Save(string outputFileName, SaveFormat format)
        {
            if (format == SaveFormat.Pdf)
            {
                Save(outputFileName);
                return;
            }
            Model.Write(Pages.Select(p => p.text.Lines).ToList(), outputFileName,
                format == SaveFormat.Html ? Kind.Html : format == SaveFormat.Excel ? Kind.Xls : format == SaveFormat.Pptx ? Kind.Pptx : Kind.Docx);
        }
    }
}

namespace Aspose.Words.Drawing
{
    /// <summary>Form1 imports this namespace; nothing in it is called, so shapes carry nothing.</summary>
    public class Shape { }
}
