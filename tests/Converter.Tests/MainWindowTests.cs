using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Converter;
using Xunit;

namespace Converter.Tests
{
    /// <summary>Start, the file list, the choice of what to do, the window, and the checks of btnStartCvt_Click.</summary>
    public class MainWindowTests
    {
        [Fact]
        public void StartsAndTheToolbarSaysTheChoice()
        {
            Form1 form = Ui.MainWindow(null);
            Label lbMsg = Ui.Field<Label>(form, "lbMsg");
            Assert.True(form.Visible);
            Assert.Equal("请选择需要转换的格式", lbMsg.Text);
            string[][] choices =
            {
                new[] { "toolStripButton9", "转换为Word格式" }, new[] { "toolStripButton8", "转换为Pdf格式" },
                new[] { "toolStripButton7", "转换为Excel格式" }, new[] { "toolStripButton6", "转换为TXT格式" },
                new[] { "toolStripButton5", "转换为Html格式" }, new[] { "toolStripButton4", "转换为PPT格式" },
                new[] { "toolStripButton3", "转换为JPG格式" },
            };
            foreach (string[] choice in choices)
            {
                Ui.Field<ToolStripButton>(form, choice[0]).PerformClick();
                Application.DoEvents();
                Assert.Equal(choice[1], lbMsg.Text);
            }
            Ui.Field<ToolStripButton>(form, "tsbUnZip").PerformClick();
            Assert.Equal("开始分割", Ui.Field<Button>(form, "btnStartCvt").Text);
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is FormSplit);
            // 合 并 or 分 页 chosen again after a format opens its dialog again and takes over from the format.
            foreach (string[] way in new[] { new[] { "tsbZip", "toolStripButton9" }, new[] { "tsbUnZip", "toolStripButton8" } })
            {
                Func<int> dialogs = () => Application.OpenForms.Cast<Form>().Count(f => f is CombineFileType || f is FormSplit);
                Ui.Field<ToolStripButton>(form, way[0]).PerformClick();
                Ui.Field<ToolStripButton>(form, way[1]).PerformClick();
                int before = dialogs();
                Ui.Field<ToolStripButton>(form, way[0]).PerformClick();
                Assert.Equal(before + 1, dialogs());
                Assert.Equal(way[0] == "tsbZip" ? "Combine" : "Split", Ui.Field<object>(form, "toFile").ToString());
            }
            // The same format chosen again after 合 并 or 分 页 takes over from them.
            foreach (string[] way in new[] { new[] { "toolStripButton9", "tsbZip", "Word" }, new[] { "toolStripButton2", "tsbUnZip", "OCR" } })
            {
                Ui.Field<ToolStripButton>(form, way[0]).PerformClick();
                Ui.Field<ToolStripButton>(form, way[1]).PerformClick();
                Ui.Field<ToolStripButton>(form, way[0]).PerformClick();
                Assert.Equal(way[2], Ui.Field<object>(form, "toFile").ToString());
            }
            form.Close();
        }

        [Fact]
        public void ListMenuMovesDeletesAndClears()
        {
            Form1 form = Ui.MainWindow(null, Ui.Data("two.txt"), Ui.Data("page.html"), Ui.Data("report.docx"));
            ListView list = Ui.Field<ListView>(form, "listView1");
            Func<string> order = () => string.Join(",", list.Items.Cast<ListViewItem>().Select(i => Path.GetFileName(i.Text)));
            list.Items[1].Selected = true;
            Ui.Call(form, "上移ToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("page.html,two.txt,report.docx", order());
            list.SelectedItems.Cast<ListViewItem>().ToList().ForEach(i => i.Selected = false);
            list.Items[1].Selected = true;
            Ui.Call(form, "下移ToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("page.html,report.docx,two.txt", order());
            list.SelectedItems.Cast<ListViewItem>().ToList().ForEach(i => i.Selected = false);
            list.Items[0].Selected = true;
            Ui.Call(form, "删除ToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("report.docx,two.txt", order());
            Ui.Call(form, "清空ToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Empty(list.Items);
            form.Close();
        }

        [Fact]
        public void WindowTakesAPressScalesMinimisesAndCloses()
        {
            Form1 form = Ui.MainWindow(null);
            Ui.Call(form, "Form1_MouseDown", form, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Ui.Call(form, "pTop_MouseDown", form, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Button begin = Ui.Field<Button>(form, "btnStartCvt");
            int width = begin.Width;
            form.Width = form.Width * 3 / 2;
            Application.DoEvents();
            Assert.True(begin.Width > width, begin.Width + " <= " + width);
            Ui.Call(form, "btnMin_Click", null, EventArgs.Empty);
            Ui.Call(form, "btnClose_Click", null, EventArgs.Empty);
            Assert.True(form.IsDisposed || !form.Visible);
        }

        /// <summary>No type, no file, no output folder, and a guest's fourth file are each refused with a message.</summary>
        [Fact]
        public void StartRefusesWhatItMust()
        {
            string outDir = Ui.NewDir();
            Form1 form = Ui.MainWindow(null, Ui.Data("two.txt"));
            Action start = () => Ui.Call(form, "btnStartCvt_Click", null, EventArgs.Empty);
            Assert.Contains("请选择转换目标文件类型", Ui.Dismissing(start).Single());
            Ui.Field<ToolStripButton>(form, "toolStripButton8").PerformClick();
            Assert.Contains("还没有选择输出文件夹", Ui.Dismissing(start).Single());
            Ui.Call(form, "清空ToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Contains("还没有导入文件", Ui.Dismissing(start).Single());
            form.Close();

            Assert.True(myHelper.LoginGuest);
            form = Ui.MainWindow(outDir, Ui.Data("two.txt"), Ui.Data("page.html"), Ui.Data("report.docx"), Ui.Data("report.doc"));
            Ui.Field<ToolStripButton>(form, "toolStripButton8").PerformClick();
            Assert.Contains("3个以内", Ui.Dismissing(() => Ui.Call(form, "btnStartCvt_Click", null, EventArgs.Empty)).Single());
            Assert.Empty(Directory.GetFiles(outDir));
            form.Close();
        }
    }
}
