using System;
using System.IO;
using System.Windows.Forms;
using Aspose.Cells;
using Aspose.Slides;
using Aspose.Words;

namespace Converter
{
    /// <summary>
    /// Converts, combines and splits documents through the document library. The parameterless
    /// methods are the bodies of the batch Tasks: they set the row's status, convert sourceFile
    /// to targetFile, and set it again. The (from, to) overloads convert at once with no status.
    /// A target that the source's library cannot write goes through a PDF in tempDir.
    /// </summary>
    public class Convertor
    {
        const string LicenseFile = "Aspose.Total.lic";

        public string sourceFile;
        public string targetFile;
        /// <summary>Where the *ToImg methods write name_1.jpg, name_2.jpg, ...</summary>
        public string OutPutDir;
        public string tempDir = Application.StartupPath + "\\temp";
        private ListView myLv;
        private int lvCount;

        public ListView listView
        {
            get { return myLv; }
            set { myLv = value; }
        }

        public int myLVCount
        {
            get { return lvCount; }
            set { lvCount = value; }
        }

        /// <summary>Sets each library's licence; none exists, so each refuses and the program goes on without one.</summary>
        public void setLic()
        {
            Action[] licences =
            {
                () => new Aspose.Words.License().SetLicense(LicenseFile),
                () => new Aspose.Cells.License().SetLicense(LicenseFile),
                () => new Aspose.Slides.License().SetLicense(LicenseFile),
                () => new Aspose.Pdf.License().SetLicense(LicenseFile),
            };
            foreach (Action setLicence in licences)
            {
                try
                {
                    setLicence();
                }
                catch (Exception)
                {
                }
            }
        }

        #region "多线程间接访问控件参数"
        public void setCVTing()
        {
            setState("转换中");
        }

        public void setFinish()
        {
            setState("已完成");
        }

        /// <summary>Writes the status column of row myLVCount, through Invoke from a Task; a row that is not there is skipped.</summary>
        private void setState(string state)
        {
            if (myLv == null)
            {
                return;
            }
            if (myLv.InvokeRequired)
            {
                myLv.Invoke(new Action<string>(setState), state);
                return;
            }
            if (myLVCount < myLv.Items.Count)
            {
                myLv.Items[myLVCount].SubItems[3].Text = state;
            }
        }

        private void run(Action<string, string> convert)
        {
            setCVTing();
            try
            {
                convert(sourceFile, targetFile);
                setFinish();
            }
            catch (Exception)
            {
                setState("转换失败");
            }
        }
        #endregion

        private string tempFile(string extension)
        {
            Directory.CreateDirectory(tempDir);
            return tempDir + "\\" + Guid.NewGuid().ToString("N") + extension;
        }

        /// <summary>Any supported file as a PDF document, written through a temp file where it is not one.</summary>
        private Aspose.Pdf.Document asPdf(string from)
        {
            string exs = Path.GetExtension(from).ToLower();
            if (exs == ".pdf")
            {
                return new Aspose.Pdf.Document(from);
            }
            string pdf = tempFile(".pdf");
            if (exs == ".xls" || exs == ".xlsx")
            {
                new Workbook(from).Save(pdf, Aspose.Cells.SaveFormat.Pdf);
            }
            else if (exs == ".ppt" || exs == ".pptx")
            {
                new Presentation(from).Save(pdf, Aspose.Slides.Export.SaveFormat.Pdf);
            }
            else
            {
                new Document(from).Save(pdf, Aspose.Words.SaveFormat.Pdf);
            }
            Aspose.Pdf.Document doc = new Aspose.Pdf.Document(pdf);
            File.Delete(pdf);
            return doc;
        }

        /// <summary>Text of a file that the word library does not read, through a temp .doc.</summary>
        private void toTxt(string from, string to)
        {
            string doc = tempFile(".doc");
            asPdf(from).Save(doc, Aspose.Pdf.SaveFormat.Doc);
            new Document(doc).Save(to, Aspose.Words.SaveFormat.Text);
            File.Delete(doc);
        }

        /// <summary>One JPEG a page: OutPutDir\name_1.jpg, name_2.jpg, ...</summary>
        private void toImg(string from, string to)
        {
            Aspose.Pdf.Document doc = asPdf(from);
            Aspose.Pdf.Devices.JpegDevice device = new Aspose.Pdf.Devices.JpegDevice(new Aspose.Pdf.Devices.Resolution(100));
            string name = Path.GetFileNameWithoutExtension(from);
            for (int i = 1; i <= doc.Pages.Count; i++)
            {
                device.Process(doc.Pages[i], OutPutDir + "\\" + name + "_" + i + ".jpg");
            }
        }

        #region Word, HTML and TXT: read by the word library
        public void wordToPdf(string from, string to) { new Document(from).Save(to, Aspose.Words.SaveFormat.Pdf); }
        public void wordToTxt(string from, string to) { new Document(from).Save(to, Aspose.Words.SaveFormat.Text); }
        public void wordToHtml(string from, string to) { new Document(from).Save(to, Aspose.Words.SaveFormat.Html); }
        public void txtToWord(string from, string to) { new Document(from).Save(to, Aspose.Words.SaveFormat.Doc); }
        public void wordToXls(string from, string to) { asPdf(from).Save(to, Aspose.Pdf.SaveFormat.Excel); }
        public void wordToPpt(string from, string to) { asPdf(from).Save(to, Aspose.Pdf.SaveFormat.Pptx); }
        public void HtmlToWord(string from, string to) { txtToWord(from, to); }
        public void HtmlToPdf(string from, string to) { wordToPdf(from, to); }
        public void HtmlToTxt(string from, string to) { wordToTxt(from, to); }
        public void HtmlToXls(string from, string to) { wordToXls(from, to); }
        public void HtmlToPpt(string from, string to) { wordToPpt(from, to); }
        public void TxtToPdf(string from, string to) { wordToPdf(from, to); }
        public void TxtToHtml(string from, string to) { wordToHtml(from, to); }
        public void TxtToXls(string from, string to) { wordToXls(from, to); }
        public void txtToPpt(string from, string to) { wordToPpt(from, to); }

        public void wordToPdf() { run(wordToPdf); }
        public void wordToTxt() { run(wordToTxt); }
        public void wordToHtml() { run(wordToHtml); }
        public void wordToXls() { run(wordToXls); }
        public void wordToPpt() { run(wordToPpt); }
        public void WordToImg() { run(toImg); }
        public void HtmlToWord() { run(HtmlToWord); }
        public void HtmlToPdf() { run(HtmlToPdf); }
        public void HtmlToTxt() { run(HtmlToTxt); }
        public void HtmlToXls() { run(HtmlToXls); }
        public void HtmlToPpt() { run(HtmlToPpt); }
        public void htmlToImg() { run(toImg); }
        public void txtToWord() { run(txtToWord); }
        public void TxtToPdf() { run(TxtToPdf); }
        public void TxtToHtml() { run(TxtToHtml); }
        public void TxtToXls() { run(TxtToXls); }
        public void txtToPpt() { run(txtToPpt); }
        public void txtToImg() { run(toImg); }
        #endregion

        #region PDF
        public void pdfToWord(string from, string to) { asPdf(from).Save(to, Aspose.Pdf.SaveFormat.Doc); }
        public void pdfToHtml(string from, string to) { asPdf(from).Save(to, Aspose.Pdf.SaveFormat.Html); }
        public void pdfToXls(string from, string to) { asPdf(from).Save(to, Aspose.Pdf.SaveFormat.Excel); }
        public void pdfToPpt(string from, string to) { asPdf(from).Save(to, Aspose.Pdf.SaveFormat.Pptx); }
        public void pdfToTxt(string from, string to) { toTxt(from, to); }

        public void pdfToWord() { run(pdfToWord); }
        public void pdfToHtml() { run(pdfToHtml); }
        public void pdfToXls() { run(pdfToXls); }
        public void pdfToPpt() { run(pdfToPpt); }
        public void pdfToTxt() { run(pdfToTxt); }
        public void pdfToImg() { run(toImg); }
        #endregion

        #region Excel
        public void xlsToPdf(string from, string to) { new Workbook(from).Save(to, Aspose.Cells.SaveFormat.Pdf); }
        public void xlsToHtml(string from, string to) { new Workbook(from).Save(to, Aspose.Cells.SaveFormat.Html); }
        public void xlsToTxt(string from, string to) { new Workbook(from).Save(to, Aspose.Cells.SaveFormat.TabDelimited); }
        public void xlsToWord(string from, string to) { pdfToWord(from, to); }
        public void xlsToPpt(string from, string to) { pdfToPpt(from, to); }

        public void xlsToPdf() { run(xlsToPdf); }
        public void xlsToHtml() { run(xlsToHtml); }
        public void xlsToTxt() { run(xlsToTxt); }
        public void xlsToWord() { run(xlsToWord); }
        public void xlsToPpt() { run(xlsToPpt); }
        public void xlsToImg() { run(toImg); }
        #endregion

        #region PowerPoint
        public void pptTopdf(string from, string to) { new Presentation(from).Save(to, Aspose.Slides.Export.SaveFormat.Pdf); }
        public void pptToHtml(string from, string to) { new Presentation(from).Save(to, Aspose.Slides.Export.SaveFormat.Html); }
        public void pptToWord(string from, string to) { pdfToWord(from, to); }
        public void pptToXls(string from, string to) { pdfToXls(from, to); }
        public void pptToTxt(string from, string to) { toTxt(from, to); }

        public void pptTopdf() { run(pptTopdf); }
        public void pptToHtml() { run(pptToHtml); }
        public void pptToWord() { run(pptToWord); }
        public void pptToXls() { run(pptToXls); }
        public void pptToTxt() { run(pptToTxt); }
        public void pptToImg() { run(toImg); }
        #endregion

        #region "合并"
        public void combinePdf(string first, string second, string dir, string name)
        {
            Aspose.Pdf.Document doc = new Aspose.Pdf.Document(first);
            doc.Pages.Add(new Aspose.Pdf.Document(second).Pages);
            doc.Save(dir + "\\" + name);
        }

        private void combineWords(string first, string second, string to, Aspose.Words.SaveFormat format)
        {
            Document doc = new Document(first);
            doc.AppendDocument(new Document(second), ImportFormatMode.KeepSourceFormatting);
            doc.Save(to, format);
        }

        public void combineWord(string first, string second, string dir, string name)
        {
            combineWords(first, second, dir + "\\" + name, Aspose.Words.SaveFormat.Doc);
        }

        public void combineHTML(string first, string second, string dir, string name)
        {
            combineWords(first, second, dir + "\\" + name, Aspose.Words.SaveFormat.Html);
        }

        public void combineTxt(string first, string second, string dir, string name)
        {
            combineWords(first, second, dir + "\\" + name, Aspose.Words.SaveFormat.Text);
        }

        public void combineXls(string first, string second, string dir, string name)
        {
            Workbook book = new Workbook(first);
            book.Combine(new Workbook(second));
            book.Save(dir + "\\" + name, Aspose.Cells.SaveFormat.Excel97To2003);
        }

        public void combinePPT(string first, string second, string dir, string name)
        {
            Presentation pres = new Presentation(first);
            foreach (ISlide slide in new Presentation(second).Slides)
            {
                pres.Slides.AddClone(slide);
            }
            pres.Save(dir + "\\" + name, Aspose.Slides.Export.SaveFormat.Ppt);
        }
        #endregion

        #region "分割"
        /// <summary>Pages of each part when pageCount pages are cut into parts as equal as they go.</summary>
        private static int[] partsOf(int pageCount, int parts)
        {
            parts = Math.Min(parts, pageCount);
            int[] sizes = new int[parts];
            for (int i = 0; i < parts; i++)
            {
                sizes[i] = pageCount / parts + (i < pageCount % parts ? 1 : 0);
            }
            return sizes;
        }

        /// <summary>Parts of pagesPerPart pages, the last one holding what is left.</summary>
        private static int[] partsOfPages(int pageCount, int pagesPerPart)
        {
            int[] sizes = new int[(pageCount + pagesPerPart - 1) / pagesPerPart];
            for (int i = 0; i < sizes.Length; i++)
            {
                sizes[i] = Math.Min(pagesPerPart, pageCount - i * pagesPerPart);
            }
            return sizes;
        }

        /// <summary>Parts of as many pages as fit in kb KB by the file's size a page, at least one.</summary>
        private static int[] partsOfVolume(string file, int pageCount, int kb)
        {
            long perPage = new FileInfo(file).Length / Math.Max(pageCount, 1);
            return partsOfPages(pageCount, (int)Math.Max(1, kb * 1024L / Math.Max(perPage, 1)));
        }

        /// <summary>Writes dir\name_1.ext, name_2.ext, ... with the given pages in each.</summary>
        private void splitParts(string file, string dir, int[] sizes, Action<int, int, string> writePart)
        {
            setCVTing();
            int start = 0;
            for (int i = 0; i < sizes.Length; i++)
            {
                writePart(start, sizes[i], dir + "\\" + Path.GetFileNameWithoutExtension(file) + "_" + (i + 1) + Path.GetExtension(file));
                start += sizes[i];
            }
            setFinish();
        }

        private void splitPdfParts(string file, string dir, Aspose.Pdf.Document doc, int[] sizes)
        {
            splitParts(file, dir, sizes, (start, count, to) =>
            {
                Aspose.Pdf.Document part = new Aspose.Pdf.Document();
                for (int p = start + 1; p <= start + count; p++)
                {
                    part.Pages.Add(doc.Pages[p]);
                }
                part.Save(to);
            });
        }

        private void splitWordParts(string file, string dir, Document doc, int[] sizes)
        {
            Aspose.Words.SaveFormat format = Path.GetExtension(file).ToLower() == ".docx" ? Aspose.Words.SaveFormat.Docx : Aspose.Words.SaveFormat.Doc;
            splitParts(file, dir, sizes, (start, count, to) => doc.ExtractPages(start, count).Save(to, format));
        }

        public void splitPdf(string file, string dir, int parts)
        {
            Aspose.Pdf.Document doc = new Aspose.Pdf.Document(file);
            splitPdfParts(file, dir, doc, partsOf(doc.Pages.Count, parts));
        }

        public void splitPdfPages(string file, string dir, int pagesPerPart)
        {
            Aspose.Pdf.Document doc = new Aspose.Pdf.Document(file);
            splitPdfParts(file, dir, doc, partsOfPages(doc.Pages.Count, pagesPerPart));
        }

        public void splitPdfVolume(string file, string dir, int kb)
        {
            Aspose.Pdf.Document doc = new Aspose.Pdf.Document(file);
            splitPdfParts(file, dir, doc, partsOfVolume(file, doc.Pages.Count, kb));
        }

        public void splitWord(string file, string dir, int parts)
        {
            Document doc = new Document(file);
            splitWordParts(file, dir, doc, partsOf(doc.PageCount, parts));
        }

        public void splitWordPages(string file, string dir, int pagesPerPart)
        {
            Document doc = new Document(file);
            splitWordParts(file, dir, doc, partsOfPages(doc.PageCount, pagesPerPart));
        }

        public void splitWordVolume(string file, string dir, int kb)
        {
            Document doc = new Document(file);
            splitWordParts(file, dir, doc, partsOfVolume(file, doc.PageCount, kb));
        }
        #endregion

        /// <summary>The page count shown in the list: pages, sheets or slides.</summary>
        public static int getDocPageCount(string path)
        {
            switch (Path.GetExtension(path).ToLower())
            {
                case ".pdf":
                    return new Aspose.Pdf.Document(path).Pages.Count;
                case ".xls":
                case ".xlsx":
                    return new Workbook(path).Worksheets.Count;
                case ".ppt":
                case ".pptx":
                    return new Presentation(path).Slides.Count;
                case ".jpg":
                    return 1;
                default:
                    return new Document(path).PageCount;
            }
        }

        /// <summary>Deletes the files left in tempDir; one still in use stays.</summary>
        public void clearTempDir()
        {
            if (!Directory.Exists(tempDir))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(tempDir))
            {
                try
                {
                    File.Delete(file);
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
