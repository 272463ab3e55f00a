using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Converter;
using Xunit;

namespace Converter.Tests
{
    /// <summary>J2, J6 to J12: import and the batch conversions, through the main window's own methods.</summary>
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
        }

        [Fact]
        public void ToExcelKeepsCellsInARealWorkbook()
        {
            Converts((f, l) => f.allConverToXls(l), ".xls", "report.docx", "twopage.pdf", "page.html", "two.txt", "slides.pptx");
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
        public void ToPpt()
        {
            Converts((f, l) => f.allConvertToPpt(l), ".ppt", "twopage.pdf", "sheets.xls", "report.doc", "page.html", "two.txt");
        }
    }
}
