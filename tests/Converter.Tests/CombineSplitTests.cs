using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Converter;
using Xunit;

namespace Converter.Tests
{
    /// <summary>Combine and split, through Form1's allCombine and allSplit.</summary>
    public class CombineSplitTests
    {
        [Fact]
        public void CombinesIntoEachTypeInListOrder()
        {
            string[] inputs = { "report.docx", "sheets.xls", "two.txt" };
            string outDir = Ui.NewDir();
            Form1 form = Ui.MainWindow(outDir, inputs.Select(Ui.Data).ToArray());
            form.GetType().GetField("combineFiles", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, inputs.Select(Ui.Data).ToList());
            form.GetType().GetField("myLv", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, Ui.Field<System.Windows.Forms.ListView>(form, "listView1"));
            string[][] types = { new[] { "word", "合并word.doc" }, new[] { "xls", "合并xls.xls" }, new[] { "pdf", "合并pdf.pdf" },
                new[] { "html", "合并html.html" }, new[] { "txt", "合并txt.txt" }, new[] { "ppt", "合并ppt.ppt" } };
            foreach (string[] type in types)
            {
                form.myCombineFileType = (Form1.combineFileType)Enum.Parse(typeof(Form1.combineFileType), type[0]);
                form.allCombine();
                Ui.HasInOrder(Path.Combine(outDir, type[1]), inputs.SelectMany(i => Ui.Known[i]));
                Assert.All(Ui.States(form), s => Assert.Equal("已完成", s));
            }
            form.Close();
        }

        /// <summary>Splits a five-page file one way; the pages of each part, by the number on each page.</summary>
        static List<string> Split(string file, Form1.splitType way, int count)
        {
            string outDir = Ui.NewDir();
            Form1 form = Ui.MainWindow(outDir, Ui.Data(file), Ui.Data("two.txt"));
            form.sType = way;
            form.splitCount = count;
            form.allSplit(new List<string> { Ui.Data(file), Ui.Data("two.txt") }, count);
            Assert.Equal(count < 1 ? "未转化" : "不转化", Ui.States(form)[1]);
            List<string> parts = new List<string>();
            for (int i = 1; File.Exists(Path.Combine(outDir, Path.GetFileNameWithoutExtension(file) + "_" + i + Path.GetExtension(file))); i++)
            {
                string part = Path.Combine(outDir, Path.GetFileNameWithoutExtension(file) + "_" + i + Path.GetExtension(file));
                parts.Add(string.Concat(Aspose.Model.Read(part).Select(p => p.Single(l => l.StartsWith("Page")).Substring(5, 1))));
            }
            Assert.Equal(parts.Count, Directory.GetFiles(outDir).Length);
            form.Close();
            return parts;
        }

        [Fact]
        public void SplitsPdfAndWordEachWay()
        {
            foreach (string file in new[] { "five.pdf", "five.docx" })
            {
                Assert.Equal(new[] { "123", "45" }, Split(file, Form1.splitType.copy, 2));
                Assert.Equal(new[] { "12", "34", "5" }, Split(file, Form1.splitType.pages, 2));
                long perPage = new FileInfo(Ui.Data(file)).Length / 5;
                Assert.Equal(new[] { "12", "34", "5" }, Split(file, Form1.splitType.volume, (int)(perPage * 2 / 1024) + 1));
                Assert.Empty(Split(file, Form1.splitType.copy, 0));
            }
        }

        /// <summary>The page arithmetic of the three ways, at its edges.</summary>
        [Fact]
        public void SplitArithmetic()
        {
            Assert.Equal(new[] { "12", "34", "5" }, Split("five.pdf", Form1.splitType.copy, 3));
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Split("five.pdf", Form1.splitType.copy, 7));
            Assert.Equal(new[] { "12345" }, Split("five.pdf", Form1.splitType.pages, 9));
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Split("five.pdf", Form1.splitType.volume, 1));
        }
    }
}
