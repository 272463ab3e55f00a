using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Converter;
using Xunit;

namespace Converter.Tests
{
    /// <summary>Import and the batch conversions, through the main window's own methods.</summary>
    public class ConvertTests
    {
        /// <summary>Converts the files with one of Form1's batch methods; every row ends 已完成 and every output holds its source's lines.</summary>
        static void Converts(Action<Form1, List<string>> batch, string targetExtension, params string[] inputs)
        {
            string outDir = Ui.NewDir();
            string[] files = inputs.Select(Ui.Data).ToArray();
            Form1 form = Ui.MainWindow(outDir, files);
            batch(form, files.ToList());
            Assert.True(Ui.WaitFor(() => Ui.AllDone(form)), string.Join(",", Ui.States(form)));
            Assert.All(Ui.States(form), s => Assert.Equal("已完成", s));
            foreach (string input in inputs)
            {
                Ui.HasInOrder(Path.Combine(outDir, Path.GetFileNameWithoutExtension(input) + targetExtension), Ui.Known[input]);
            }
            form.Close();
        }

        [Fact]
        public void ImportShowsPageCountsOfEveryType()
        {
            Assert.Equal(new[] { 1, 1, 2, 1, 2, 2, 2, 2, 2, 5, 5 },
                new[] { "report.doc", "report.docx", "twopage.pdf", "page.html", "two.txt", "sheets.xls", "sheets.xlsx", "slides.ppt", "slides.pptx", "five.pdf", "five.docx" }
                .Select(f => Convertor.getDocPageCount(Ui.Data(f))));
        }

        [Fact]
        public void ToWord()
        {
            Converts((f, l) => f.allConvertToWord(l), ".doc", "twopage.pdf", "sheets.xls", "page.html", "two.txt", "slides.pptx");
        }

        [Fact]
        public void ToPdf()
        {
            Converts((f, l) => f.allConvertToPdf(l), ".pdf", "report.doc", "sheets.xlsx", "page.html", "two.txt", "slides.ppt");

            // A paragraph wider than the page goes on in the lines below it, every letter inside the page.
            string outDir = Ui.NewDir(), file = Path.Combine(Ui.NewDir(), "long.txt");
            string paragraph = string.Concat(Enumerable.Repeat("这是一段很长的中文段落，", 8)) + string.Concat(Enumerable.Repeat("The quick brown fox jumps over the lazy dog. ", 4));
            File.WriteAllText(file, paragraph);
            Form1 form = Ui.MainWindow(outDir, file);
            form.allConvertToPdf(new List<string> { file });
            Assert.True(Ui.WaitFor(() => Ui.AllDone(form)));
            using (UglyToad.PdfPig.PdfDocument pdf = UglyToad.PdfPig.PdfDocument.Open(Path.Combine(outDir, "long.pdf")))
            {
                UglyToad.PdfPig.Content.Page page = pdf.GetPage(1);
                Assert.All(page.Letters, l => Assert.InRange(l.EndBaseLine.X, 0, page.Width));
            }
            List<string> lines = Ui.Lines(Path.Combine(outDir, "long.pdf"));
            Assert.True(lines.Count > 2);
            Assert.Equal(paragraph.Replace(" ", ""), string.Concat(lines).Replace(" ", ""));
            form.Close();
        }

        [Fact]
        public void ToExcelKeepsCellsInARealWorkbook()
        {
            Converts((f, l) => f.allConvertToXls(l), ".xls", "report.docx", "twopage.pdf", "page.html", "two.txt", "slides.pptx");
            string outDir = Ui.NewDir();
            Form1 form = Ui.MainWindow(outDir, Ui.Data("page.html"));
            form.allConvertToXls(new List<string> { Ui.Data("page.html") });
            Assert.True(Ui.WaitFor(() => Ui.AllDone(form)));
            using (FileStream fs = File.OpenRead(Path.Combine(outDir, "page.xls")))
            {
                NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Contains(Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow),
                    r => r != null && r.GetCell(0)?.StringCellValue == "甲" && r.GetCell(1)?.StringCellValue == "B1");
            }
            form.Close();
        }

        [Fact]
        public void ToTxt()
        {
            Converts((f, l) => f.allConvertToTxt(l), ".txt", "report.doc", "twopage.pdf", "page.html", "sheets.xls", "slides.ppt");
        }

        [Fact]
        public void ToHtml()
        {
            Converts((f, l) => f.allConvertToHtml(l), ".html", "twopage.pdf", "sheets.xlsx", "report.docx", "two.txt", "slides.pptx");
        }

        [Fact]
        public void ToJpgOneImageAPage()
        {
            string outDir = Ui.NewDir();
            string[] inputs = { "twopage.pdf", "report.docx", "slides.pptx", "sheets.xls", "page.html", "two.txt" };
            Form1 form = Ui.MainWindow(outDir, inputs.Select(Ui.Data).ToArray());
            form.allConvertToImg(inputs.Select(Ui.Data).ToList());
            Assert.True(Ui.WaitFor(() => Ui.AllDone(form)));
            Assert.All(Ui.States(form), s => Assert.Equal("已完成", s));
            foreach (string input in inputs)
            {
                int pages = Convertor.getDocPageCount(Ui.Data(input));
                string name = Path.GetFileNameWithoutExtension(input);
                Assert.Equal(Enumerable.Range(1, pages).Select(i => name + "_" + i + ".jpg"),
                    Directory.GetFiles(outDir, name + "_*.jpg").Select(Path.GetFileName).OrderBy(n => n));
                using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(Path.Combine(outDir, name + "_1.jpg")))
                {
                    Assert.Contains(Enumerable.Range(0, 400).Select(i => image.GetPixel(60 + i / 2, 60 + i % 20)), c => c.R < 100);
                }
            }
            form.Close();
        }

        /// <summary>The server's entry: myAPI converts with a list that is not shown, and names the output like Form1.</summary>
        [Fact]
        public void ServerEntryConvertsLikeTheWindow()
        {
            string outDir = Ui.NewDir();
            new myAPI().ConverterServer(Ui.Data("report.docx"), outDir, "Pdf", "t1");
            new myAPI().ConverterServer(Ui.Data("twopage.pdf"), outDir, "Txt", "t2");
            Assert.True(Ui.WaitFor(() => File.Exists(Path.Combine(outDir, "twopage.txt")) && File.Exists(Path.Combine(outDir, "report.pdf"))));
            Thread.Sleep(500);
            Ui.HasInOrder(Path.Combine(outDir, "report.pdf"), Ui.Known["report.docx"]);
            Ui.HasInOrder(Path.Combine(outDir, "twopage.txt"), Ui.Known["twopage.pdf"]);
            Assert.Throws<ArgumentException>(() => new myAPI().ConverterServer(Ui.Data("two.txt"), outDir, "PDF", "t3"));

            // Two image conversions at once, each into its own folder.
            string imgDir = Ui.NewDir();
            new myAPI().ConverterServer(Ui.Data("two.txt"), imgDir, "IMG", "t4");
            new myAPI().ConverterServer(Ui.Data("page.html"), outDir, "IMG", "t5");
            Assert.True(Ui.WaitFor(() => File.Exists(Path.Combine(imgDir, "two_2.jpg")) && File.Exists(Path.Combine(outDir, "page_1.jpg")), 30));
        }

        [Fact]
        public void ToPpt()
        {
            Converts((f, l) => f.allConvertToPpt(l), ".ppt", "twopage.pdf", "sheets.xls", "report.doc", "page.html", "two.txt");
        }
    }
}
