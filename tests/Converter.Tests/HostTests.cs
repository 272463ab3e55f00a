using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Converter;
using Xunit;

namespace Converter.Tests
{
    /// <summary>OCR, login and receiving files, each through its own window.</summary>
    public class HostTests
    {
        static readonly string BinDir = Path.GetDirectoryName(typeof(HostTests).Assembly.Location);

        static string Image(string dir, string name, string text)
        {
            string file = Path.Combine(dir, name);
            using (Bitmap bmp = new Bitmap(900, 160))
            using (Graphics g = Graphics.FromImage(bmp))
            using (System.Drawing.Font font = new System.Drawing.Font("WenQuanYi Micro Hei", 40, GraphicsUnit.Pixel))
            {
                g.Clear(Color.White);
                g.DrawString(text, font, Brushes.Black, 20, 50);
                bmp.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            return file;
        }

        [Fact]
        public void OcrShowsTheTextOfEachImage()
        {
            string dir = Ui.NewDir();
            // An install that left the key without its path value means OCR is not there.
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"software\tesseract-ocr", true))
            {
                object path = key.GetValue("path");
                key.DeleteValue("path");
                try
                {
                    Assert.False(myAPI.CheckOCR());
                }
                finally
                {
                    key.SetValue("path", path);
                }
            }
            Form1 form = Ui.MainWindow(dir, Image(dir, "a.jpg", "Hello World 你好世界"), Image(dir, "b.jpg", "Second Image 第二"));
            Ui.Field<ToolStripButton>(form, "toolStripButton2").PerformClick();
            Assert.Empty(Ui.Dismissing(() => Ui.Call(form, "btnStartCvt_Click", null, EventArgs.Empty)));
            string[] texts = Application.OpenForms.OfType<FormOCR>().Select(f => Ui.Field<TextBox>(f, "tbResult").Text).ToArray();
            Assert.Equal(2, texts.Length);
            Assert.Contains("Hello", texts[0]);
            Assert.Contains("Second", texts[1]);
            Assert.All(Ui.States(form), s => Assert.Equal("已完成", s));
            Application.OpenForms.OfType<FormOCR>().ToList().ForEach(f => f.Close());
            form.Close();
        }

        [Fact]
        public void LoginIsRefusedAndTheGuestLimitsStay()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string server = Path.GetFullPath(Path.Combine(BinDir, "../../../../../stubs/signin/server.py"));
            using (Process stub = Process.Start(new ProcessStartInfo("python3", server + " " + port) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    myHelper.LoginPath = "http://127.0.0.1:" + port + "/login";
                    LoginForm login = new LoginForm();
                    login.Show();
                    Ui.Field<TextBox>(login, "tbUser").Text = "user@example.com";
                    Ui.Field<TextBox>(login, "tbPwd").Text = "secret";
                    Label result = Ui.Field<Label>(login, "lbResult");
                    Assert.True(Ui.WaitFor(() =>
                    {
                        Ui.Call(login, "btnLogin_Click", null, EventArgs.Empty);
                        return result.Text.Contains("登录失败");
                    }, 20), result.Text);
                    Assert.True(login.Visible);
                    Assert.True(myHelper.LoginGuest);
                    Assert.Equal("", myHelper.LoginPwd);
                    login.Close();
                }
                finally
                {
                    stub.Kill();
                }
                Assert.Contains("user_email", stub.StandardOutput.ReadToEnd());
            }
        }

        static void Send(int port, string file, string convertTo, string id)
        {
            using (TcpClient client = new TcpClient("127.0.0.1", port))
            using (BinaryWriter bw = new BinaryWriter(client.GetStream()))
            {
                string head = "{\"filename\":\"" + Path.GetFileName(file) + "\",\"filesize\":" + new FileInfo(file).Length + ",\"convertTo\":\"" + convertTo + "\",\"transferID\":\"" + id + "\"}";
                myAPI.SendFile(file, head, "127.0.0.1", port, bw);
                bw.Flush();
            }
        }

        [Fact]
        public void ServerReceivesAndConvertsEachFile()
        {
            FormServer server = new FormServer();
            server.Show();
            int port = Ui.Field<int>(server, "port");
            string receive = Ui.Field<string>(server, "receiveDir");
            ListBox list = Ui.Field<ListBox>(server, "lbFiles");
            Assert.NotNull(Ui.Field<PictureBox>(server, "pbCode").Image);
            File.Delete(Path.Combine(receive, "two.pdf"));
            File.Delete(Path.Combine(receive, "report.txt"));
            Send(port, Ui.Data("two.txt"), "PDF", "t0");
            Send(port, Ui.Data("two.txt"), "Pdf", "t1");
            Send(port, Ui.Data("report.docx"), "Txt", "t2");
            Assert.True(Ui.WaitFor(() => list.Items.Count == 3 && File.Exists(Path.Combine(receive, "two.pdf")) && File.Exists(Path.Combine(receive, "report.txt"))));
            Assert.StartsWith("t0  two.txt  PDF  接收失败", (string)list.Items[0]);
            Assert.Equal(new[] { "t1  two.txt  Pdf", "t2  report.docx  Txt" }, list.Items.Cast<string>().Skip(1));
            System.Threading.Thread.Sleep(500);
            Ui.HasInOrder(Path.Combine(receive, "two.pdf"), Ui.Known["two.txt"]);
            Ui.HasInOrder(Path.Combine(receive, "report.txt"), Ui.Known["report.docx"]);
            server.Close();
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", port));
        }
    }
}
