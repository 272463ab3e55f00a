using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LitJson;

namespace Converter
{
    /// <summary>
    /// 接收文件: listens on the first free port from 8888 and converts each file it receives. A
    /// sender writes what myAPI.SendFile writes: a JSON header with filename, filesize, convertTo
    /// and transferID, then the file's bytes.
    /// </summary>
    public class FormServer : Form
    {
        private System.ComponentModel.IContainer components;
        private Label lbAddress;
        private PictureBox pbCode;
        private ListBox lbFiles;
        private TcpListener listener;
        private int port;
        private string receiveDir = Application.StartupPath + "\\receive";
        public FormServer()
        {
            InitializeComponent();
        }

        private void FormServer_Load(object sender, EventArgs e)
        {
            Directory.CreateDirectory(receiveDir);
            port = myAPI.getPort(8888);
            listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            string address = myAPI.getIPAddress() + ":" + port;
            lbAddress.Text = "地址: " + address;
            pbCode.Image = myAPI.getcode(address);
            Thread th = new Thread(listen);
            th.IsBackground = true;
            th.Start();
        }

        private void listen()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    receive(client);
                }
            }
            catch (SocketException)
            {
                // The listener was stopped when the form closed.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>Saves one sent file in receive\ and converts it there; a file that fails is left as it came.</summary>
        private void receive(TcpClient client)
        {
            string line = "";
            try
            {
                using (client)
                using (NetworkStream ns = client.GetStream())
                {
                    List<byte> head = new List<byte>();
                    int b;
                    while ((b = ns.ReadByte()) != -1)
                    {
                        head.Add((byte)b);
                        if (b == '}')
                        {
                            break;
                        }
                    }
                    JsonData jd = JsonMapper.ToObject(Encoding.Default.GetString(head.ToArray()));
                    string file = receiveDir + "\\" + Path.GetFileName(jd["filename"].ToString());
                    long left = long.Parse(jd["filesize"].ToString());
                    using (FileStream fs = File.Create(file))
                    {
                        byte[] buffer = new byte[myHelper.BufferSize];
                        int read;
                        while (left > 0 && (read = ns.Read(buffer, 0, (int)Math.Min(buffer.Length, left))) > 0)
                        {
                            fs.Write(buffer, 0, read);
                            left -= read;
                        }
                    }
                    string convertTo = jd["convertTo"].ToString();
                    string transferID = jd["transferID"].ToString();
                    line = transferID + "  " + Path.GetFileName(file) + "  " + convertTo;
                    new myAPI().ConverterServer(file, receiveDir, convertTo, transferID);
                }
            }
            catch (Exception ex)
            {
                line += "  接收失败: " + ex.Message;
            }
            this.BeginInvoke(new Action(() => lbFiles.Items.Add(line)));
        }

        private void FormServer_FormClosing(object sender, FormClosingEventArgs e)
        {
            listener.Stop();
        }

        #region 资源释放
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lbAddress = new System.Windows.Forms.Label();
            this.pbCode = new System.Windows.Forms.PictureBox();
            this.lbFiles = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbCode)).BeginInit();
            this.SuspendLayout();
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.BackColor = System.Drawing.Color.Transparent;
            this.lbAddress.Location = new System.Drawing.Point(12, 12);
            this.lbAddress.Name = "lbAddress";
            // 
            // pbCode
            // 
            this.pbCode.Location = new System.Drawing.Point(12, 36);
            this.pbCode.Name = "pbCode";
            this.pbCode.Size = new System.Drawing.Size(160, 160);
            this.pbCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbCode.TabStop = false;
            // 
            // lbFiles
            // 
            this.lbFiles.Location = new System.Drawing.Point(184, 36);
            this.lbFiles.Name = "lbFiles";
            this.lbFiles.Size = new System.Drawing.Size(300, 160);
            this.lbFiles.TabIndex = 0;
            // 
            // FormServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Converter.Properties.Resources.MainBG;
            this.ClientSize = new System.Drawing.Size(500, 210);
            this.Controls.Add(this.lbFiles);
            this.Controls.Add(this.pbCode);
            this.Controls.Add(this.lbAddress);
            this.Name = "FormServer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "接收文件";
            this.Load += new System.EventHandler(this.FormServer_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormServer_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
