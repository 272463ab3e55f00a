using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Converter;
using Xunit;

namespace Converter.Tests
{
    /// <summary>Drives the program's own windows as a user would, and reads what they write.</summary>
    static class Ui
    {
        public static readonly string DataDir = Path.Combine(Path.GetDirectoryName(typeof(Ui).Assembly.Location), "data");

        /// <summary>The lines each test file holds, in order; a tab separates cells.</summary>
        public static readonly Dictionary<string, string[]> Known = new Dictionary<string, string[]>
        {
            { "report.doc", new[] { "报告 Report line one", "第二行 line two" } },
            { "report.docx", new[] { "报告 Report line one", "第二行 line two" } },
            { "twopage.pdf", new[] { "PDF第一页 page one", "Line two 第二行", "PDF第二页 page two" } },
            { "page.html", new[] { "标题 Heading", "段落一 Paragraph one", "甲\tB1", "乙\tB2" } },
            { "two.txt", new[] { "第一页 中文 Alpha", "Second line Beta", "第二页 Gamma", "Fourth line 德尔塔" } },
            { "sheets.xls", new[] { "姓名\tScore", "张三\t90", "第二表 Second\tOmega" } },
            { "sheets.xlsx", new[] { "姓名\tScore", "张三\t90", "第二表 Second\tOmega" } },
            { "slides.ppt", new[] { "幻灯片一 Slide one", "Point A 要点", "幻灯片二 Slide two" } },
            { "slides.pptx", new[] { "幻灯片一 Slide one", "Point A 要点", "幻灯片二 Slide two" } },
        };

        /// <summary>
        /// The OCR plug-in is installed before any window reads its key, as on a machine where the program
        /// is started after the install: Mono keeps a key it has read for the rest of the process.
        /// </summary>
        static Ui()
        {
            System.Diagnostics.Process.Start(Path.Combine(Path.GetDirectoryName(DataDir), "tesseract-ocr-setup-4.00.00dev.exe")).WaitForExit();
        }

        public static string Data(string name)
        {
            return Path.Combine(DataDir, name);
        }

        public static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "cvt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>The main window, shown, with the files in its list as btnAddFile puts them there and the output folder chosen.</summary>
        public static Form1 MainWindow(string outputDir, params string[] files)
        {
            Form1 form = new Form1();
            form.Show();
            ListView list = Field<ListView>(form, "listView1");
            foreach (string file in files)
            {
                ListViewItem item = list.Items.Add(file);
                item.SubItems.Add(Path.GetExtension(file));
                item.SubItems.Add(Convertor.getDocPageCount(file).ToString());
                item.SubItems.Add("未转化");
            }
            form.GetType().GetField("strOutputDir", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, outputDir);
            return form;
        }

        public static string[] States(Form1 form)
        {
            return Field<ListView>(form, "listView1").Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).ToArray();
        }

        /// <summary>Keeps the window's messages going until the condition holds; false after the time.</summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 90)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return true;
        }

        public static bool AllDone(Form1 form)
        {
            return States(form).All(s => s == "已完成" || s == "转换失败");
        }

        /// <summary>Runs the action while a timer closes each message box it opens; returns their texts.</summary>
        public static List<string> Dismissing(Action action)
        {
            List<string> texts = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        texts.Add(string.Join(" ", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>The non-empty lines of a file, read back as the document library reads it.</summary>
        public static List<string> Lines(string file)
        {
            return Aspose.Model.Read(file).SelectMany(p => p).Where(l => l.Trim().Length > 0).ToList();
        }

        static string Squeeze(string s)
        {
            return new string(s.Where(c => !char.IsWhiteSpace(c)).ToArray());
        }

        /// <summary>Every expected line is found, in order, among the lines of the file.</summary>
        public static void HasInOrder(string file, IEnumerable<string> expected)
        {
            List<string> lines = Lines(file).Select(Squeeze).ToList();
            int at = 0;
            foreach (string want in expected.Select(Squeeze))
            {
                int found = lines.FindIndex(at, l => l.Contains(want));
                Assert.True(found >= 0, "'" + want + "' not found in order in " + file + ":\n" + string.Join("\n", lines));
                at = found;
            }
        }
    }
}
