using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Converter
{
    /// <summary>
    /// Shows the text that OCR read from one image.
    /// </summary>
    public class FormOCR : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox tbResult;
        public FormOCR(string text)
        {
            InitializeComponent();
            tbResult.Text = text.Replace("\r\n", "\n").Replace("\n", "\r\n");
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
            this.tbResult = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbResult
            // 
            this.tbResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbResult.Multiline = true;
            this.tbResult.Name = "tbResult";
            this.tbResult.ReadOnly = true;
            this.tbResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbResult.TabIndex = 0;
            // 
            // FormOCR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.tbResult);
            this.Name = "FormOCR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "识别结果";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
